using UnityEngine;

/// <summary>Scrolls the building from the ground floor (y 0) to the roof (roofY).</summary>
public class BuildingScrollBehaviour : MonoBehaviour {

    public float roofY = -6;

    private float lastY;

    public void Scroll() {
        float y = Input.mousePosition.y;
        if (!Input.GetMouseButtonDown(0)) transform.position = new Vector3(0, Mathf.Min(0, Mathf.Max(roofY, transform.position.y + y - lastY)));
        lastY = y;
    }

    public void ShowRoof() {
        transform.position = new Vector3(0, roofY);
    }
}
