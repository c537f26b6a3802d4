/*
 * Sets up the bump game's face. On Awake it activates only the child named after the chosen animal
 * and collects that face's box colliders. On Start it picks one random point inside each collider
 * and instantiates a bump prefab there. FaceScript removes entries from the public bumpList as
 * bumps are cured.
 */
using UnityEngine;
using System.Collections;





public class BumpCreatorScript : MonoBehaviour {
    private const float posZ = -0.2f;
    public GameObject bumpPrefab, bumpCreamPrefab1, bumpCreamPrefab2, bumpCreamPrefab3;

    public MiniGameAnimal miniGameAnimal;

    private ArrayList bumpPosisions;

    public ArrayList bumpList;

    private ArrayList animalFaces;

    private GameObject animalFace;

    private BoxCollider[] boxColliders;



    // Use this for initialization

    void Awake() {
        animalFaces = new ArrayList();
        // Each MiniGameAnimal value needs a child with the same name; otherwise Find returns null
        // and Awake throws.
        foreach (MiniGameAnimal a in System.Enum.GetValues(typeof(MiniGameAnimal))) {
            animalFaces.Add(transform.Find(a.ToString()).gameObject);
            transform.Find(a.ToString()).gameObject.SetActive(a == miniGameAnimal);
        }
        animalFace = transform.Find(miniGameAnimal.ToString()).gameObject;
        initBackground();
    }



    /// <summary>
    /// Runs after Awake, so boxColliders already holds the colliders of the active face.
    /// </summary>
    private void Start() {
        initPositions();
        createBumps();
    }



    /// <summary>

    /// 设置背景图以及碰撞盒

    /// </summary>

    private void initBackground() {
        boxColliders = animalFace.GetComponentsInChildren<BoxCollider>();
    }





    /// <summary>

    /// 设置包的初始位置

    /// </summary>

    private void initPositions() {
        bumpPosisions = new ArrayList();
        foreach (BoxCollider area in boxColliders) {
            Bounds b = area.bounds;
            // One bump is made per collider, and every bump sits at the fixed depth posZ in front
            // of the face.
            bumpPosisions.Add(new Vector3(Random.Range(b.min.x, b.max.x), Random.Range(b.min.y, b.max.y), posZ));
        }
    }





    /// <summary>

    /// 创建包

    /// </summary>

    private void createBumps() {
        bumpList = new ArrayList();
        foreach (Vector3 p in bumpPosisions) {
            bumpList.Add(Instantiate(bumpPrefab, p, Quaternion.identity));
        }

       

    }

    private void Update() {
    }
}
