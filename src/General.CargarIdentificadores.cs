/*
 * Rebuilds saved world objects from PlayerPrefs by walking the identifier array of the General
 * component and instantiating one object per non-"Vacio" entry. Each identifier serves as a key
 * suffix: its position, rotation, size suffix length and type-specific state are all read from
 * PlayerPrefs keys built by concatenating a field name with the identifier. The identifier with
 * its trailing size characters removed is tested against the DimeSiEs helpers in a fixed order,
 * and the first match decides which prefab lookup and which component fields get restored. Because
 * objects are renamed to their identifiers as they are created, later entries can locate earlier
 * ones through GameObject.Find, so the order of the array matters.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class General : MonoBehaviour
{

/// <summary>
/// Loads every saved element in a single pass. It assumes arrayIndentificadores is already filled
/// and that the prefab, mesh and material lookups it calls can resolve each stored name. Each
/// branch instantiates the object, restores its transform, renames it to its identifier and copies
/// saved fields into its component. Slots holding "Vacio" are skipped entirely.
/// </summary>
public virtual void CargarElementosDentroDeIdentificadores(){

	bool necesitaTamano = true;


		// Entries are processed strictly in array order. Anything that refers to another object by
		// name only sees objects created in earlier iterations.
		for (int i=0;i<arrayIndentificadores.Length;i++){
				if (arrayIndentificadores[i] != "Vacio"){


					// Removes the size suffix to get the bare type name. For example, identifier
					// "Hoguera12" with "tamanoHoguera12" = 2 yields "Hoguera". A missing key reads
					// as 0 and keeps the whole identifier. A stored size larger than the
					// identifier length makes Substring throw ArgumentOutOfRangeException, which
					// aborts the rest of the loop.
					String nombreTemporal = arrayIndentificadores[i].Substring(0,arrayIndentificadores[i].Length-PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]));

					print("Nombre="+nombreTemporal);

				//Cargar Materiales
				if(DimeSiEsMaterial(nombreTemporal)==true)
				{
					
						// A flag value of 0, which is also the default for a missing key, means
						// the material is still lying in the world and must be spawned. Any other
						// value skips it.
						if(PlayerPrefs.GetInt("HaCogidoMaterial"+arrayIndentificadores[i])==0)
						{

						GameObject ClonMaterial = (GameObject) Instantiate(DameMateriales(nombreTemporal),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

						// Rotation is applied one axis at a time: x, then y, then z. Each
						// assignment keeps the other two components as read back from the
						// transform at that moment. The same three-step pattern is used for every
						// element type below.
						ClonMaterial.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonMaterial.transform.eulerAngles.y,ClonMaterial.transform.eulerAngles.z);
						ClonMaterial.transform.eulerAngles = new Vector3 (ClonMaterial.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonMaterial.transform.eulerAngles.z);
						ClonMaterial.transform.eulerAngles = new Vector3 (ClonMaterial.transform.eulerAngles.x ,ClonMaterial.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));
						// Renaming to the identifier replaces Unity's "(Clone)" suffix. This lets
						// later GameObject.Find calls and the "…"+name PlayerPrefs keys locate
						// this object.
						ClonMaterial.name=arrayIndentificadores[i];

						RecogerElementos script = ClonMaterial.GetComponent<RecogerElementos>();
						// Only materials flagged with esMadera == 1 get their mesh swapped. The
						// swap happens on the RecogerElementos component's hijo child, not on the
						// root object.
						if(PlayerPrefs.GetInt("esMadera"+arrayIndentificadores[i])==1)
						{
							// The stored mesh name may carry the " Instance" suffix that Unity
							// appends to instanced meshes. It is stripped before the lookup so
							// that the name matches the base mesh.
							String NombreMesh = PlayerPrefs.GetString("nombreMeshMaterial"+arrayIndentificadores[i]);
							script.hijo.GetComponent<MeshFilter>().mesh = DameMeshMateriles(NombreMesh.Replace(" Instance",""));

						}
						// Restores the collected-amount counter and the suffix length. The
						// component then keeps the same values it had when saved.
						script.numeroElementosObtenidos = PlayerPrefs.GetInt("numeroElementosMaterial"+arrayIndentificadores[i]);
						script.tamanoIdentificador = PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);
						}
					
				}

				
				//Cargar Hoguera
				else if (DimeSiEsElementoHoguera(nombreTemporal)==true)
				{
					//si no se ha destruido el elemento
					if((PlayerPrefs.GetInt("SeHaDestruido"+arrayIndentificadores[i])==0) && (PlayerPrefs.GetInt("haDestruidoElemento"+arrayIndentificadores[i])==0))
					{
					// necesitaTamano is always true here and is passed unchanged to every
					// DameObjetoConstruccionSegunNombre call in this method.
					GameObject clon = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

					// Restores the saved Euler rotation axis by axis, the same way as for
					// materials.
					clon.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),clon.transform.eulerAngles.y,clon.transform.eulerAngles.z);
					clon.transform.eulerAngles = new Vector3 (clon.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),clon.transform.eulerAngles.z);
					clon.transform.eulerAngles = new Vector3 (clon.transform.eulerAngles.x ,clon.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));

					clon.name=arrayIndentificadores[i];


					// The remaining burn life is restored from a float key. Per the key check
					// above, a fire pit is only spawned when both of its destruction flags are 0.
					Hoguera script = clon.GetComponent<Hoguera>();
					script.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);
					script.vidaActualHoguera=PlayerPrefs.GetFloat("vidaActualHoguera"+arrayIndentificadores[i]);


					}


				}

						//Cargar Deposito
					else if(DimeSiEsElementoDeposito(nombreTemporal)==true)
					{
						// Storage, bed, oven, workbench and block entries are all skipped when
						// their haDestruidoElemento flag is nonzero.
						if(PlayerPrefs.GetInt("haDestruidoElemento"+arrayIndentificadores[i])==0)
						{

						// The prefab is chosen from the full identifier plus its suffix length.
						// necesitaTamano is passed as well.
						GameObject ClonBaul = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

						ClonBaul.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonBaul.transform.eulerAngles.y,ClonBaul.transform.eulerAngles.z);
						ClonBaul.transform.eulerAngles = new Vector3 (ClonBaul.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonBaul.transform.eulerAngles.z);
						ClonBaul.transform.eulerAngles = new Vector3 (ClonBaul.transform.eulerAngles.x ,ClonBaul.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));
						
							ClonBaul.name=arrayIndentificadores[i];
							Deposito script = ClonBaul.GetComponent<Deposito>();
							script.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);
							// This array is reallocated for every storage entry loaded. After the
							// loop it therefore holds only the contents of the last one processed.
							Baules.nombreAlmacenBaules=new String[PlayerPrefs.GetInt("tamanoArray"+arrayIndentificadores[i])];
							// All four parallel arrays share the length stored in
							// "tamanoArray"+identifier. A missing key gives length 0, so the copy
							// loop below does nothing.
							script.arrayNombreTexturas=new String[PlayerPrefs.GetInt("tamanoArray"+arrayIndentificadores[i])];
							script.arrayVida= new int[PlayerPrefs.GetInt("tamanoArray"+arrayIndentificadores[i])];
							script.arrayContador= new int[PlayerPrefs.GetInt("tamanoArray"+arrayIndentificadores[i])];

							// Per-slot keys append the slot index directly to the object name. For
							// example, name "X5" and j = 2 read "arrayNombreTexturasX52",
							// "arrayVidaX52" and "arrayContadorX52".
							for(int j=0;j<script.arrayNombreTexturas.Length;j++)
							{
								Baules.nombreAlmacenBaules[j]=PlayerPrefs.GetString("arrayNombreTexturas"+ClonBaul.name+j);
								script.arrayNombreTexturas[j]=PlayerPrefs.GetString("arrayNombreTexturas"+ClonBaul.name+j);
								script.arrayVida[j]=PlayerPrefs.GetInt("arrayVida"+ClonBaul.name+j);
								script.arrayContador[j]=PlayerPrefs.GetInt ("arrayContador"+ClonBaul.name+j);
							}
						
						
						}
						

					}


					//Cargar Cama
					else if (DimeSiEsElementoCama(nombreTemporal)==true)
					{

						// Debug output only. It has no effect on loading.
						print("esto no puede ser yaaa");
						

						// The bed branch restores only the transform and the name. No component
						// fields are read.
						if(PlayerPrefs.GetInt("haDestruidoElemento"+arrayIndentificadores[i])==0)
						{
						GameObject ClonCama = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

						ClonCama.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonCama.transform.eulerAngles.y,ClonCama.transform.eulerAngles.z);
						ClonCama.transform.eulerAngles = new Vector3 (ClonCama.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonCama.transform.eulerAngles.z);
						ClonCama.transform.eulerAngles = new Vector3 (ClonCama.transform.eulerAngles.x ,ClonCama.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));
						
						// This prints before the rename on the next lines, so it shows the Unity
						// clone name rather than the identifier.
						print("cama="+ClonCama.name);
						print("arrayIndentificadores[i]="+arrayIndentificadores[i]);

						ClonCama.name=arrayIndentificadores[i];
						}	


					}

					//Cargar Horno
					else if(DimeSiEsElementoHorno(nombreTemporal)==true)
					{
						// The oven has three independent slots, 0 to 2. Each slot is restored only
						// if its "HaGuardado" flag is 1.
						if(PlayerPrefs.GetInt("haDestruidoElemento"+arrayIndentificadores[i])==0)
						{

						GameObject ClonHorno = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

						ClonHorno.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonHorno.transform.eulerAngles.y,ClonHorno.transform.eulerAngles.z);
						ClonHorno.transform.eulerAngles = new Vector3 (ClonHorno.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonHorno.transform.eulerAngles.z);
						ClonHorno.transform.eulerAngles = new Vector3 (ClonHorno.transform.eulerAngles.x ,ClonHorno.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));

						
						ClonHorno.name=arrayIndentificadores[i];


						Horno script = ClonHorno.GetComponent<Horno>();
						script.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);

							// Slot keys are the identifier followed by the slot digit. For
							// example, identifier "H7" and slot 0 give "HaGuardadoH70".
							if(PlayerPrefs.GetInt("HaGuardado"+arrayIndentificadores[i]+0.ToString())==1)
							{
								// The elapsed time is read only when its own HaGuardadoTiempo flag
								// is set. Otherwise the slot restarts at 0 before CargarDatosHorno
								// receives the component, the identifier and the slot index.
								if(PlayerPrefs.GetInt("HaGuardadoTiempo"+arrayIndentificadores[i]+0.ToString())==1)script.tiempoTranscurrido0=PlayerPrefs.GetFloat("tiempoElementoCrafteando"+arrayIndentificadores[i]+0.ToString());
								else script.tiempoTranscurrido0=0;
								CargarDatosHorno(script,arrayIndentificadores[i],0);
							}

							
							// Slot 1 follows the same pattern as slot 0, writing to
							// tiempoTranscurrido1.
							if(PlayerPrefs.GetInt("HaGuardado"+arrayIndentificadores[i]+1.ToString())==1)
							{

								if(PlayerPrefs.GetInt("HaGuardadoTiempo"+arrayIndentificadores[i]+1.ToString())==1)script.tiempoTranscurrido1=PlayerPrefs.GetFloat("tiempoElementoCrafteando"+arrayIndentificadores[i]+1.ToString());
								else script.tiempoTranscurrido1=0;
								CargarDatosHorno(script,arrayIndentificadores[i],1);


							}


							

							// Slot 2 follows the same pattern as slot 0, writing to
							// tiempoTranscurrido2.
							if(PlayerPrefs.GetInt("HaGuardado"+arrayIndentificadores[i]+2.ToString())==1)
							{
							

								if(PlayerPrefs.GetInt("HaGuardadoTiempo"+arrayIndentificadores[i]+2.ToString())==1)script.tiempoTranscurrido2=PlayerPrefs.GetFloat("tiempoElementoCrafteando"+arrayIndentificadores[i]+2.ToString());
								else script.tiempoTranscurrido2=0;
								CargarDatosHorno(script,arrayIndentificadores[i],2);

							}
						}
						
					

					}
					//Cargar Banco de Construccion
					else if(DimeSiEsElementoBancoConstruccion(nombreTemporal)==true)
					{
						// The workbench also has three slots. Each slot carries six separate
						// timers, A through F, one per category.
						if(PlayerPrefs.GetInt("haDestruidoElemento"+arrayIndentificadores[i])==0)
						{

						GameObject ClonBanco = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

						ClonBanco.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonBanco.transform.eulerAngles.y,ClonBanco.transform.eulerAngles.z);
						ClonBanco.transform.eulerAngles = new Vector3 (ClonBanco.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonBanco.transform.eulerAngles.z);
						ClonBanco.transform.eulerAngles = new Vector3 (ClonBanco.transform.eulerAngles.x ,ClonBanco.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));

						
						ClonBanco.name=arrayIndentificadores[i];


						BancoConstruccion script = ClonBanco.GetComponent<BancoConstruccion>();
						script.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);


							// For slot 0, each category timer is restored only if its own flag is
							// 1 and otherwise reset to 0. CargarDatosBancoConstruccion is then
							// called for the slot.
							if(PlayerPrefs.GetInt("HaGuardado"+arrayIndentificadores[i]+0.ToString())==1)
							{
								// Category A uses the "Construccion" key pair.
								if(PlayerPrefs.GetInt("HaGuardadoTiempoConstruccion"+arrayIndentificadores[i]+0.ToString())==1)script.tiempoTranscurridoA0=PlayerPrefs.GetFloat("tiempoElementoCrafteandoConstruccion"+arrayIndentificadores[i]+0.ToString());
								else script.tiempoTranscurridoA0=0;
								// Category B uses "Paredes".
								if(PlayerPrefs.GetInt("HaGuardadoTiempoParedes"+arrayIndentificadores[i]+0.ToString())==1)script.tiempoTranscurridoB0=PlayerPrefs.GetFloat("tiempoElementoCrafteandoParedes"+arrayIndentificadores[i]+0.ToString());
								else script.tiempoTranscurridoB0=0;
								// Category C uses "Columnas".
								if(PlayerPrefs.GetInt("HaGuardadoTiempoColumnas"+arrayIndentificadores[i]+0.ToString())==1)script.tiempoTranscurridoC0=PlayerPrefs.GetFloat("tiempoElementoCrafteandoColumnas"+arrayIndentificadores[i]+0.ToString());
								else script.tiempoTranscurridoC0=0;
								// Category D uses "Suelos".
								if(PlayerPrefs.GetInt("HaGuardadoTiempoSuelos"+arrayIndentificadores[i]+0.ToString())==1)script.tiempoTranscurridoD0=PlayerPrefs.GetFloat("tiempoElementoCrafteandoSuelos"+arrayIndentificadores[i]+0.ToString());
								else script.tiempoTranscurridoD0=0;
								// Category E uses "Tejados".
								if(PlayerPrefs.GetInt("HaGuardadoTiempoTejados"+arrayIndentificadores[i]+0.ToString())==1)script.tiempoTranscurridoE0=PlayerPrefs.GetFloat("tiempoElementoCrafteandoTejados"+arrayIndentificadores[i]+0.ToString());
								else script.tiempoTranscurridoE0=0;
								// Category F uses "OtrosElementos".
								if(PlayerPrefs.GetInt("HaGuardadoTiempoOtrosElementos"+arrayIndentificadores[i]+0.ToString())==1)script.tiempoTranscurridoF0=PlayerPrefs.GetFloat("tiempoElementoCrafteandoOtrosElementos"+arrayIndentificadores[i]+0.ToString());
								else script.tiempoTranscurridoF0=0;

								// This call runs only after all six timers of slot 0 have been
								// set.
								CargarDatosBancoConstruccion(script,arrayIndentificadores[i],0);
							}

							
							// Slot 1 repeats the six-timer pattern, writing to the fields that end
							// in 1.
							if(PlayerPrefs.GetInt("HaGuardado"+arrayIndentificadores[i]+1.ToString())==1)
							{

								if(PlayerPrefs.GetInt("HaGuardadoTiempoConstruccion"+arrayIndentificadores[i]+1.ToString())==1)script.tiempoTranscurridoA1=PlayerPrefs.GetFloat("tiempoElementoCrafteandoConstruccion"+arrayIndentificadores[i]+1.ToString());
								else script.tiempoTranscurridoA1=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoParedes"+arrayIndentificadores[i]+1.ToString())==1)script.tiempoTranscurridoB1=PlayerPrefs.GetFloat("tiempoElementoCrafteandoParedes"+arrayIndentificadores[i]+1.ToString());
								else script.tiempoTranscurridoB1=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoColumnas"+arrayIndentificadores[i]+1.ToString())==1)script.tiempoTranscurridoC1=PlayerPrefs.GetFloat("tiempoElementoCrafteandoColumnas"+arrayIndentificadores[i]+1.ToString());
								else script.tiempoTranscurridoC1=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoSuelos"+arrayIndentificadores[i]+1.ToString())==1)script.tiempoTranscurridoD1=PlayerPrefs.GetFloat("tiempoElementoCrafteandoSuelos"+arrayIndentificadores[i]+1.ToString());
								else script.tiempoTranscurridoD1=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoTejados"+arrayIndentificadores[i]+1.ToString())==1)script.tiempoTranscurridoE1=PlayerPrefs.GetFloat("tiempoElementoCrafteandoTejados"+arrayIndentificadores[i]+1.ToString());
								else script.tiempoTranscurridoE1=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoOtrosElementos"+arrayIndentificadores[i]+1.ToString())==1)script.tiempoTranscurridoF1=PlayerPrefs.GetFloat("tiempoElementoCrafteandoOtrosElementos"+arrayIndentificadores[i]+1.ToString());
								else script.tiempoTranscurridoF1=0;

								CargarDatosBancoConstruccion(script,arrayIndentificadores[i],1);


							}


							

							// Slot 2 repeats the six-timer pattern, writing to the fields that end
							// in 2.
							if(PlayerPrefs.GetInt("HaGuardado"+arrayIndentificadores[i]+2.ToString())==1)
							{
							

								if(PlayerPrefs.GetInt("HaGuardadoTiempoConstruccion"+arrayIndentificadores[i]+2.ToString())==1)script.tiempoTranscurridoA2=PlayerPrefs.GetFloat("tiempoElementoCrafteandoConstruccion"+arrayIndentificadores[i]+2.ToString());
								else script.tiempoTranscurridoA2=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoParedes"+arrayIndentificadores[i]+2.ToString())==1)script.tiempoTranscurridoB2=PlayerPrefs.GetFloat("tiempoElementoCrafteandoParedes"+arrayIndentificadores[i]+2.ToString());
								else script.tiempoTranscurridoB2=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoColumnas"+arrayIndentificadores[i]+2.ToString())==1)script.tiempoTranscurridoC2=PlayerPrefs.GetFloat("tiempoElementoCrafteandoColumnas"+arrayIndentificadores[i]+2.ToString());
								else script.tiempoTranscurridoC2=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoSuelos"+arrayIndentificadores[i]+2.ToString())==1)script.tiempoTranscurridoD2=PlayerPrefs.GetFloat("tiempoElementoCrafteandoSuelos"+arrayIndentificadores[i]+2.ToString());
								else script.tiempoTranscurridoD2=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoTejados"+arrayIndentificadores[i]+2.ToString())==1)script.tiempoTranscurridoE2=PlayerPrefs.GetFloat("tiempoElementoCrafteandoTejados"+arrayIndentificadores[i]+2.ToString());
								else script.tiempoTranscurridoE2=0;
								if(PlayerPrefs.GetInt("HaGuardadoTiempoOtrosElementos"+arrayIndentificadores[i]+2.ToString())==1)script.tiempoTranscurridoF2=PlayerPrefs.GetFloat("tiempoElementoCrafteandoOtrosElementos"+arrayIndentificadores[i]+2.ToString());
								else script.tiempoTranscurridoF2=0;

								CargarDatosBancoConstruccion (script,arrayIndentificadores[i],2);


							}
						}
						
					

					}

					//Cargar los bloques base de construccion
					else if(DimeSiEsUnBloqueConstruccionBase(nombreTemporal)==true)
					{
						// Base construction blocks restore their link to whatever they were built
						// on.
						if(PlayerPrefs.GetInt("haDestruidoElemento"+arrayIndentificadores[i])==0)
						{
						
						GameObject ClonBloqueBase = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

						ClonBloqueBase.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonBloqueBase.transform.eulerAngles.y,ClonBloqueBase.transform.eulerAngles.z);
						ClonBloqueBase.transform.eulerAngles = new Vector3 (ClonBloqueBase.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonBloqueBase.transform.eulerAngles.z);
						ClonBloqueBase.transform.eulerAngles = new Vector3 (ClonBloqueBase.transform.eulerAngles.x ,ClonBloqueBase.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));
						
						
						ClonBloqueBase.name=arrayIndentificadores[i];
						// Debug output of the same flag that is assigned two lines below.
						print("tiene planta = " + ConvertirStringToBoolean(PlayerPrefs.GetString ("tieneBloquePlanta" + ClonBloqueBase.name)));
							BloqueConstruccionBase script = ClonBloqueBase.GetComponent<BloqueConstruccionBase>();
							// The stored string is converted by ConvertirStringToBoolean before
							// assignment.
							script.tieneBloquePlanta=ConvertirStringToBoolean(PlayerPrefs.GetString ("tieneBloquePlanta" + ClonBloqueBase.name));
							script.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);
							// "Vacio" means nothing was recorded below this block.
							if (PlayerPrefs.GetString("nombreElementoDebajo"+ClonBloqueBase.name)!="Vacio")
							{
								// GameObject.Find returns null unless the object below was already
								// created earlier in this loop under that exact name. The
								// identifier order therefore determines whether the link is
								// restored.
								script.bloqueConstruccionBase = GameObject.Find(PlayerPrefs.GetString("nombreElementoDebajo"+ClonBloqueBase.name));
								script.nombreBasePlanta = PlayerPrefs.GetString ("nombreElementoCompleto"+ClonBloqueBase.name);
								
								
								
							}
						}
						
					}
					//Cargar los bloques plantas de construccion
					else if(DimeSiEsUnBloqueConstruccionPlanta(nombreTemporal)==true)
					{
						if(PlayerPrefs.GetInt("haDestruidoElemento"+arrayIndentificadores[i])==0)
						{
						// Floor blocks restore their link to the block below, then rebuild each of
						// their sub-elements.
						GameObject ClonBloquePlanta = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 

						ClonBloquePlanta.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonBloquePlanta.transform.eulerAngles.y,ClonBloquePlanta.transform.eulerAngles.z);
						ClonBloquePlanta.transform.eulerAngles = new Vector3 (ClonBloquePlanta.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonBloquePlanta.transform.eulerAngles.z);
						ClonBloquePlanta.transform.eulerAngles = new Vector3 (ClonBloquePlanta.transform.eulerAngles.x ,ClonBloquePlanta.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));
						
						
						
						ClonBloquePlanta.name=arrayIndentificadores[i];
						
							BloqueConstruccionPlanta script = ClonBloquePlanta.GetComponent<BloqueConstruccionPlanta>();
							
							script.tieneBloquePlanta=ConvertirStringToBoolean(PlayerPrefs.GetString ("tieneBloquePlanta" + ClonBloquePlanta.name));
							script.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);
							if (PlayerPrefs.GetString("nombreElementoDebajo"+ClonBloquePlanta.name)!="Vacio")
							{
								// The saved full name of the element below decides which reference
								// to fill. Wood or stone base names fill bloqueConstruccionBase.
								// Wood or stone floor names fill bloqueConstruccionPlanta. Any
								// other name leaves both references unset.
								if (PlayerPrefs.GetString ("nombreElementoCompleto" + ClonBloquePlanta.name) == "Bloque de Construccion Base de Madera" || 
								    PlayerPrefs.GetString ("nombreElementoCompleto" + ClonBloquePlanta.name) == "Bloque de Construccion Base de Piedra")
								{
									script.bloqueConstruccionBase = GameObject.Find(PlayerPrefs.GetString("nombreElementoDebajo"+ClonBloquePlanta.name));
									script.nombreBasePlanta = PlayerPrefs.GetString ("nombreElementoCompleto"+ClonBloquePlanta.name);
									
								}
								else if (PlayerPrefs.GetString ("nombreElementoCompleto" + ClonBloquePlanta.name) == "Bloque de Construccion Planta de Madera" ||
								         PlayerPrefs.GetString ("nombreElementoCompleto" + ClonBloquePlanta.name) == "Bloque de Construccion Planta de Piedra")
								{
									script.bloqueConstruccionPlanta = GameObject.Find(PlayerPrefs.GetString("nombreElementoDebajo"+ClonBloquePlanta.name));
									script.nombreBasePlanta = PlayerPrefs.GetString ("nombreElementoCompleto"+ClonBloquePlanta.name);
								}


								
							}
							// Both loops run to the length of
							// arrayElementosBloqueConstruccionPlanta. The mesh-name, material-name
							// and mesh-filter arrays must therefore be at least that long, or
							// indexing throws.
							for(int j=0;j<script.arrayElementosBloqueConstruccionPlanta.Length;j++)
							{
								// Names are read for all slots first. The second loop then applies
								// them.
								script.arrayNombreMeshBloqueConstruccionPlanta[j]=PlayerPrefs.GetString("arrayNombreMeshBloqueConstruccionPlanta"+ClonBloquePlanta.name+j);
								script.arrayNombreMaterialBloqueConstruccionPlanta[j]=PlayerPrefs.GetString("arrayNombreMaterialBloqueConstruccionPlanta"+ClonBloquePlanta.name+j);
								
							}
							for (int j = 0; j < script.arrayElementosBloqueConstruccionPlanta.Length; j++)
							{
								// "No Name" marks an empty slot. Any other material name marks a
								// built piece.
								if (script.arrayNombreMaterialBloqueConstruccionPlanta [j] != "No Name")
								{
									// Accessing renderer.material makes a per-object material
									// instance. The color change below therefore affects only this
									// sub-element.
									script.arrayElementosBloqueConstruccionPlanta [j].renderer.material = materialElementosConstruccion;
									script.arrayMeshFilterBloqueConstruccionPlanta[j].mesh= DameMeshElementosConstruccionPlantaSegunMesh(script.arrayNombreMeshBloqueConstruccionPlanta[j]);
									// The collider is replaced with a MeshCollider or a
									// BoxCollider according to the mesh name.
									if (DimeSiNecesitaMeshCollider (script.arrayNombreMeshBloqueConstruccionPlanta [j]) == true)
									{
										// Destroy takes effect at the end of the frame. Until then
										// the old collider remains on the object alongside the one
										// just added.
										Destroy(script.arrayElementosBloqueConstruccionPlanta [j].collider);
										script.arrayElementosBloqueConstruccionPlanta [j].AddComponent (typeof(MeshCollider));
									}
									else
									{
										Destroy(script.arrayElementosBloqueConstruccionPlanta [j].collider);
										script.arrayElementosBloqueConstruccionPlanta [j].AddComponent (typeof(BoxCollider));
									}
									// The physics layer is chosen from the mesh name through
									// DameLayerNomalSegunNombreMesh.
									script.arrayElementosBloqueConstruccionPlanta [j].layer = DameLayerNomalSegunNombreMesh (script.arrayNombreMeshBloqueConstruccionPlanta [j]); 
									// Built pieces get alpha 1, the int 1 converted to 1.0f, which
									// makes them fully opaque. They also get a solid, non-trigger
									// collider.
									int temp = 1;
									Color colorTemp = script.arrayElementosBloqueConstruccionPlanta [j].renderer.material.color;
									colorTemp.a = temp;
									script.arrayElementosBloqueConstruccionPlanta[j].renderer.material.color = colorTemp;
									script.arrayElementosBloqueConstruccionPlanta [j].collider.isTrigger=false;
								}
								else if (script.arrayNombreMaterialBloqueConstruccionPlanta[j] == "No Name")
								{
									// Empty slots use the placeholder material at alpha 0.14 with
									// a trigger collider. They stay visible as faint ghosts but do
									// not block movement.
									script.arrayElementosBloqueConstruccionPlanta [j].renderer.material = materialNoNameElelemntosConstruccion;
									script.arrayMeshFilterBloqueConstruccionPlanta[j].mesh= DameMeshElementosConstruccionPlantaSegunMesh(script.arrayNombreMeshBloqueConstruccionPlanta[j]);
									float temp2 = 0.14f;
									Color colorTemp2 = script.arrayElementosBloqueConstruccionPlanta [j].renderer.material.color;
									colorTemp2.a = temp2;
									script.arrayElementosBloqueConstruccionPlanta[j].renderer.material.color = colorTemp2;
									script.arrayElementosBloqueConstruccionPlanta [j].collider.isTrigger=true;

								}
								
							}
						}
						
					}

					else
					{

					// Every identifier not matched above is spawned here without consulting any
					// destroyed flag.
					GameObject ClonElementos = (GameObject) Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]),necesitaTamano),new Vector3 (PlayerPrefs.GetFloat("positionx"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadores[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadores[i])), Quaternion.identity); 
						
					ClonElementos.transform.eulerAngles = new Vector3 (PlayerPrefs.GetFloat ("rotationx"+arrayIndentificadores[i]),ClonElementos.transform.eulerAngles.y,ClonElementos.transform.eulerAngles.z);
					ClonElementos.transform.eulerAngles = new Vector3 (ClonElementos.transform.eulerAngles.x ,PlayerPrefs.GetFloat ("rotationy"+arrayIndentificadores[i]),ClonElementos.transform.eulerAngles.z);
					ClonElementos.transform.eulerAngles = new Vector3 (ClonElementos.transform.eulerAngles.x ,ClonElementos.transform.eulerAngles.y,PlayerPrefs.GetFloat ("rotationz"+arrayIndentificadores[i]));
						
						
					ClonElementos.name=arrayIndentificadores[i];
					// This recomputes the same suffix-stripped name as nombreTemporal. Only
					// entries recognized as a crafting bench get their AdvancedCraft suffix length
					// restored.
					if(DimeSiEsElementoBancoDeTrabajo(ClonElementos.name.Substring(0,ClonElementos.name.Length-PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i])))==true)
					{
					
						AdvancedCraft script = ClonElementos.GetComponent<AdvancedCraft>();
						script.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadores[i]);
						
					}
					
					
					
					
					}
				}
				}
}


}
