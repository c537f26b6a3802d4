using UnityEngine;
using System;
using System.Collections.Generic;

public class MainGameScript : MonoBehaviour 
{

	/// <summary>
	/// Update dispatches on this; the order of members fixes their int values, so
	/// reordering changes saved or serialized states.
	/// </summary>
	public enum MainGameState
	{
		Splash,
		Option,
		Free,
		UserFingerDragScene,
		InSceneMiniGame,
		DragPatient,
		PlayMiniGame
	}
	private const float patientDistance = 0.5f;

	private const int FREE_VERSION_GAME_ID = 7;

	public MainGameScript.MainGameState state;

	public List<GameObject> allAnimals = new List<GameObject>();

	private GameObject touchedAnimal;

	public BuildingScrollBehaviour bsb;
	
	private DataPersistence ds;

	/// <summary>
	/// Arrays are sized here but hold null entries until filled; five ward slots and seven seats.
	/// </summary>
	public wardScript[] allWard = new wardScript[5];

	private sitScript[] allSits = new sitScript[7];

	private GameObject door;

	private Transform billboard;

	private Transform suitCase;

	public GameObject musicPrefab;

	public GameObject FPSPrefab;

	private elevatorBehaviour elevator;

	/// <summary>
	/// Static initializer runs once per domain load, so this coin flip is drawn once, not per scene
	/// load; Random.Range with int bounds excludes 2, giving 0 or 1 with equal odds.
	/// </summary>
	private static bool firstTime = (UnityEngine.Random.Range(0, 2) == 0);

	private AnimalSounds animalSounds;

	private bool ignoreTouch;
	
	/// <summary>
	/// Static, so the playlist and animal list survive scene reloads while instance fields are
	/// rebuilt.
	/// </summary>
	private static List<patientScript.GameType> playList;

	private static List<MiniGameAnimal> animalList;
	private static bool goToRoofNextTime;
	private static int levelOverride=0;
	private static bool isFreeVersion;
	private static List<MiniGameAnimal> curedAnimals = new List<MiniGameAnimal>();
		
	public static void GoToRoofNextTime()
	{
		goToRoofNextTime = true;
	}

	private void Awake()
	{
		ds = GetComponent<DataPersistence>();
		#if FREE_VERSION
		isFreeVersion = true;
		#endif
		if (playList == null || playList.Count == 0) playList = ds.LoadPlayList();
		if (playList.Count == 0) resetPlayList();
		if (musicPrefab) Instantiate(musicPrefab, Vector3.zero, Quaternion.identity);
		if (FPSPrefab) Instantiate(FPSPrefab, Vector3.zero, Quaternion.identity);
		if (goToRoofNextTime)
		{
			goToRoofNextTime = false;
			state = MainGameState.InSceneMiniGame;
		}
	}

	private void OnEnable()
	{
	}

	public static void  setOverrideLevel (int i)
	{
		levelOverride = i;
	}


	private void Start()
	{
		door = GameObject.Find("door");
		billboard = GameObject.Find("billboard").transform;
		suitCase = GameObject.Find("suitCase").transform;
		elevator = GameObject.Find("elevator").GetComponent<elevatorBehaviour>();
		allSits = GetComponentsInChildren<sitScript>();
		if (state == MainGameState.InSceneMiniGame)
		{
			bsb.ShowRoof();
			billboard.gameObject.SetActive(false);
			foreach (MiniGameAnimal a in curedAnimals) addAnimalToElevator((GameObject)Instantiate(allAnimals[(int)a], Vector3.zero, Quaternion.identity));
			curedAnimals.Clear();
			Invoke("emptyElevator", 1);
		}
	}

	private void resetAnimalList()
	{
		animalList = new List<MiniGameAnimal>();
		foreach (MiniGameAnimal a in Enum.GetValues(typeof(MiniGameAnimal))) animalList.Add(a);
	}

	private void resetPlayList()
	{
		playList = new List<patientScript.GameType>();
		if (isFreeVersion) playList.Add((patientScript.GameType)FREE_VERSION_GAME_ID);
		else foreach (patientScript.GameType t in Enum.GetValues(typeof(patientScript.GameType))) playList.Add(t);
	}

	private void OnOpenDoorAnimationDone(SpriteBase sp)
	{
		PutInDoorAnimalToSit();
		PlayDoorCloseAnimation();
	}

	private void PutInDoorAnimalToSit()
	{
		if (animalList == null || animalList.Count == 0) resetAnimalList();
		GameObject animal = (GameObject)Instantiate(allAnimals[(int)animalList[0]], door.transform.position, Quaternion.identity);
		animalList.RemoveAt(0);
		animal.transform.parent = bsb.transform;
		sitScript sit = Array.Find(allSits, s => s.animal == null);
		sit.animal = animal;
		animal.GetComponent<PackedSprite>().PlayAnim("walk");
		iTween.MoveTo(animal, iTween.Hash("position", sit.transform.position, "time", 1));
	}

	private void emptyElevator()
	{
		foreach (patientScript p in elevator.GetComponentsInChildren<patientScript>()) Destroy(p.gameObject);
		state = MainGameState.Free;
	}

	public void addAnimalToElevator(GameObject animal)
	{
		animal.transform.parent = elevator.transform;
		animal.transform.localPosition = Vector3.zero;
		elevator.GetComponent<PackedSprite>().PlayAnim("up");
	}

	private void PlayDoorCloseAnimation()
	{
		door.GetComponent<PackedSprite>().SetAnimCompleteDelegate(null);
		door.GetComponent<PackedSprite>().PlayAnim("close");
	}

	private void startGame(patientScript.GameType t)
	{
		Application.LoadLevel(levelOverride > 0 ? "miniGame" + levelOverride : t.ToString());
	}

	//Input
	private void OnTouchRelease(UnityInputDetectorTouch t)
	{
		if (state != MainGameState.DragPatient) return;
		sitScript sit = Array.Find(allSits, s => s.animal == touchedAnimal);
		foreach (wardScript ward in allWard)
		{
			if (ward.animal == null && Vector2.Distance(ward.transform.position, touchedAnimal.transform.position) < patientDistance)
			{
				sit.animal = null;
				ward.animal = touchedAnimal;
				curedAnimals.Add(touchedAnimal.GetComponent<patientScript>().animal);
				state = MainGameState.InSceneMiniGame;
				iTween.MoveTo(touchedAnimal, iTween.Hash("position", ward.transform.position, "time", 1, "oncomplete", "OnAnimalMoveToWardFromSit", "oncompletetarget", gameObject, "oncompleteparams", ward));
				return;
			}
		}
		touchedAnimal.transform.position = sit.transform.position;
		state = MainGameState.Free;
	}

	//GamePLay
	private void OnAnimalMoveToWardFromSit(object o)
	{
		state = MainGameState.PlayMiniGame;
	}

	private void Update()
	{
		new Action[] { SplashUpdate, OptionUpdate, FreeUpdate, FingerDragUpdate, InSceneMiniGameUpdate, DragPatientUpdate, MiniGameUpdate }[(int)state]();
	}

	private void SplashUpdate()
	{
		if (Input.GetMouseButtonDown(0)) state = MainGameState.Option;
	}

	private void OptionUpdate()
	{
		if (TouchedNow() == suitCase)
		{
			billboard.gameObject.SetActive(false);
			ignoreTouch = true;
			state = firstTime ? MainGameState.UserFingerDragScene : MainGameState.Free;
		}
	}

	private void TryToAddNewAnimal()
	{
		PackedSprite doorSprite = door.GetComponent<PackedSprite>();
		if (!doorSprite.IsAnimating() && Array.Exists(allSits, s => s.animal == null))
		{
			doorSprite.SetAnimCompleteDelegate(OnOpenDoorAnimationDone);
			doorSprite.PlayAnim("open");
		}
	}

	private void FreeUpdate()
	{
		TryToAddNewAnimal();
		Transform touched = TouchedNow();
		if (touched && touched.GetComponent<patientScript>())
		{
			touchedAnimal = touched.gameObject;
			state = MainGameState.DragPatient;
		}
		else if (Input.GetMouseButton(0))
		{
			bsb.Scroll();
		}
	}

	private void FingerDragUpdate()
	{
		if (Input.GetMouseButtonDown(0)) ignoreTouch = false;
		if (ignoreTouch) return;
		if (Input.GetMouseButton(0)) bsb.Scroll();
		else if (Input.GetMouseButtonUp(0))
		{
			firstTime = false;
			state = MainGameState.Free;
		}
	}

	private void InSceneMiniGameUpdate()
	{
	}

	private void DragPatientUpdate()
	{
		Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		touchedAnimal.transform.position = new Vector3(p.x, p.y, touchedAnimal.transform.position.z);
	}

	private void MiniGameUpdate()
	{
		patientScript.GameType t = playList[0];
		playList.RemoveAt(0);
		startGame(t);
	}

	private Transform TouchedNow()
	{
		RaycastHit hit;
		return Input.GetMouseButtonDown(0) && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) ? hit.collider.transform : null;
	}

	private void OnDestroy()
	{
		ds.SavePlayList(playList);
	}


}
