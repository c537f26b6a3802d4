/*
 * Stretches the mercury bar by temperature. Start records the bar's y scale and collider height,
 * and SetDegree sets the y scale to that starting value plus the degrees converted through
 * degreePixels and the scale per collider unit.
 */
using UnityEngine;

public class ThermometerBehaviour : MonoBehaviour {

    // 每个温度单位，在屏幕上对应0.024212532个像素点

    private const float degreePixels = 0.024212532f;



    private float initScaleY;

    private float initHeight;

    private float unitScale;


    // Use this for initialization

    void Start() {
        initScaleY = transform.localScale.y;
        initHeight = GetComponent<BoxCollider>().size.y;
        unitScale = initScaleY / initHeight;

    }



    // Update is called once per frame

    void Update() {

    }

    public void SetDegree(float d) {
        // The result is counted from the starting value, so repeated calls do not add up. For
        // example, initScaleY 1, height 2 and d 10 give 1 + 10 × 0.024212532 × 0.5 ≈ 1.121.
        transform.localScale = new Vector3(transform.localScale.x, initScaleY + d * degreePixels * unitScale, transform.localScale.z);
    }

}
