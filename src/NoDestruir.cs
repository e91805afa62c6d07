/*
 * Keeps its GameObject, and so this component, alive through scene loads.
 */
using UnityEngine;

[System.Serializable]
public class NoDestruir : UnityEngine.MonoBehaviour
{
	public void Awake ()
	{
		DontDestroyOnLoad(this.gameObject);
	}
	
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		
	}
}
