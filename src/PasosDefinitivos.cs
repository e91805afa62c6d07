using UnityEngine;
using System.Collections;

/// <summary>
/// Plays a random footstep clip at intervals that shrink as the animator's "Direction" value rises.
/// </summary>
[System.Serializable]
public class PasosDefinitivos : UnityEngine.MonoBehaviour
{
	public AudioClip[] sonidosPasos;
	
	public float minimoIntervalo;
	
	public float velocidadMax;
	
	public float bias;
	
	public GameObject Sonido;
	
	public Animator animPerso;
	
	
	public PasosDefinitivos(){
		minimoIntervalo = 0.1f;
		velocidadMax = 8.0f;
		bias = 1.1f;
	}
	
	public IEnumerator Pasos(){
		while (true) {
			float speed = animPerso.GetFloat("Direction");
			if (speed > 0.1f) {
				Sonido.audio.clip = sonidosPasos[Random.Range(0, sonidosPasos.Length)];
				Sonido.audio.Play();
				// For example, with the defaults at speed 8 the interval is 0.1·9.1/9.1 = 0.1 s.
				// At speed 1 it is 0.1·9.1/2.1 ≈ 0.43 s. bias keeps the divisor above zero.
				float interval = minimoIntervalo * (velocidadMax + bias) / (speed + bias);
				yield return new WaitForSeconds(interval);
			} else if (speed <= 0.1f) {
				// When the character is nearly still, it checks again about one frame later.
				yield return new WaitForSeconds(Time.deltaTime);
			}
		}
	}
	
	public void Awake ()
	{
		animPerso = gameObject.GetComponent<Animator>();
	}
	
	public void Start ()
	{
		// One footstep loop for the whole life of the player; started from Update it would add a loop
		// every frame, and a step would sound every frame whatever the speed.
		StartCoroutine(Pasos());
	}
	
	public void Update ()
	{
	}
}
