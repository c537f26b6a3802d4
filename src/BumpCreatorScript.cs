using UnityEngine;
using System.Collections;





/// <summary>
/// Creates the bumps on the animal face. Bumps are placed at z = -0.2.
/// </summary>
public class BumpCreatorScript : MonoBehaviour {
    private const float posZ = -0.2f;
    public GameObject bumpPrefab, bumpCreamPrefab1, bumpCreamPrefab2, bumpCreamPrefab3;

    public MiniGameAnimal miniGameAnimal;

    private ArrayList bumpPosisions;

    /// <summary>
    /// Public, so the face script can read the bumps that were created.
    /// </summary>
    public ArrayList bumpList;

    private ArrayList animalFaces;

    private GameObject animalFace;

    private BoxCollider[] boxColliders;



    // Use this for initialization

    void Awake() {
    }



    private void Start() {
    }



    /// <summary>

    /// 设置背景图以及碰撞盒

    /// </summary>

    private void initBackground() {
    }





    /// <summary>

    /// 设置包的初始位置

    /// </summary>

    private void initPositions() {
    }





    /// <summary>

    /// 创建包

    /// </summary>

    private void createBumps() {

       

    }

    private void Update() {
    }
}
