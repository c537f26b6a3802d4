using UnityEngine;
using System;
using System.Collections.Generic;

public class MainGameScript : MonoBehaviour 
{

	/// <summary>
	/// Update presumably dispatches on this; the order of members fixes their int values, so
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
		
	public static void GoToRoofNextTime()
	{
	}

	private void Awake()
	{
	}

	private void OnEnable()
	{
	}

	public static void  setOverrideLevel (int i)
	{
		
	}


	private void Start()
	{
	}

	private void resetAnimalList()
	{
	}

	private void resetPlayList()
	{
	}

	private void OnOpenDoorAnimationDone(SpriteBase sp)
	{
	}

	private void PutInDoorAnimalToSit()
	{
	}

	private void emptyElevator()
	{
	}

	public void addAnimalToElevator(GameObject animal)
	{
	}

	private void PlayDoorCloseAnimation()
	{
	}

	private void startGame(patientScript.GameType t)
	{
	}

	//Input
	private void OnTouchRelease(UnityInputDetectorTouch t)
	{
	}

	//GamePLay
	private void OnAnimalMoveToWardFromSit(object o)
	{
	}

	private void Update()
	{
	}

	private void SplashUpdate()
	{
	}

	private void OptionUpdate()
	{
	}

	private void TryToAddNewAnimal()
	{
	}

	private void FreeUpdate()
	{
	}

	private void FingerDragUpdate()
	{
	}

	private void InSceneMiniGameUpdate()
	{
	}

	private void DragPatientUpdate()
	{
	}

	private void MiniGameUpdate()
	{
	}

	private void OnDestroy()
	{
	}


}
