using UnityEngine;

/// <summary>
/// A patient in the hospital.
/// </summary>
public class patientScript : MonoBehaviour {

    public MiniGameAnimal animal;

    /// <summary>
    /// One mini-game scene each, named like the scene.
    /// </summary>
    public enum GameType {
        miniGame1,
        miniGame2,
        miniGame3,
        miniGame4,
        miniGame5,
        miniGame6,
        miniGame8,
        miniGame10,
        miniGame11,
        miniGame12
    }
}
