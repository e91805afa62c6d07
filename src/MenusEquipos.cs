/*
 * Equipment-menu button handlers: the weapons one resets sincronizarEquipo.timer2 to zero; the
 * objects one does nothing.
 */
using UnityEngine;

[System.Serializable]
public class MenusEquipos : UnityEngine.MonoBehaviour
{
	public bool haPulsadoMenuEquipoObjetos;
	public bool haPulsadoMenuEquipoArmas;
	
	public void EstaPulsandoEnMenuEquipoObjetos(){
	}
	
	public void EstaPulsandoEnMenuEquipoArmas(){
		sincronizarEquipo.timer2 = 0;
		
	}

	public void Start ()
	{
		
	}
	
	public void Update ()
	{
	}
}
