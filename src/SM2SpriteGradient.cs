/*
 * Tints this object's material. Setting color stores the value and flags an update, and the next
 * Update writes it to the renderer's material, in edit mode as well.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SM2SpriteGradient : MonoBehaviour {

    private bool needUpdate;

    private Color gradientColor = Color.white;

    public Color color {
        get { return gradientColor; }
        set { gradientColor = value; needUpdate = true; }
    }

    // Use this for initialization
    void Start(){        
        needUpdate = true;
    }

    // Update is called once per frame
    void Update() {        
        if (needUpdate) {
            // The material is written only when flagged rather than every frame; Start flags the
            // first write.
            GetComponent<Renderer>().material.color = gradientColor;
            needUpdate = false;
        }
    }
}
