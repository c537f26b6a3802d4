/*
 * Moves the pick-up hand in the item game. While the pointer is held after Game5Behaviour reports
 * ready, the hand follows it and grabs the first item within 3 units, and HandAnimationBehaviour
 * shows that item in the hand. Releasing with an item removes the item from the game, and
 * releasing without one returns the hand to its local origin. When no items remain, it shows the
 * book once.
 */
using UnityEngine;






public class HandBehaviour : MonoBehaviour {

    private const float range = 3;



    private Game5Behaviour gameScript;

    private ItemBehaviour currentItem;

    

    private bool gameStart = false;



    private int key = -1;

    private bool mouseDown = false;

    private HandAnimationBehaviour hand;

    private bool itemInHand = false;

    private bool gameEnded = false;



    // Use this for initialization

    void Start() {
        gameScript = (Game5Behaviour)FindObjectOfType(typeof(Game5Behaviour));
        hand = GetComponent<HandAnimationBehaviour>();

    }



    private void TryToReset() {
        if (!itemInHand) {
            Reset();
        }

    }



    private void Reset() {
        transform.localPosition = Vector3.zero;

    }



    // Update is called once per frame

    void Update() {
        // gameStart latches: once itemReady has been seen, it stays true.
        gameStart = gameStart || gameScript.itemReady;
        if (!gameStart || gameEnded) {
            return;
        }
        // ShowBook sets gameEnded, so the early return above stops this check after the first
        // time.
        if (gameScript.numberOfObject == 0) {
            ShowBook();
        }
        if (!mouseDown) {
            return;
        }
        Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        transform.position = new Vector3(p.x, p.y, transform.position.z);
        foreach (ItemBehaviour item in gameScript.allItemInstance.Values) {
            if (!itemInHand && Vector3.Distance(item.transform.position, transform.position) < range) {
                currentItem = item;
                key = item.id;
                hand.Show(item.gameObject);
                itemInHand = true;
            }
        }

    }

    private void OnTouch(UnityInputDetectorTouch t) {
        // Touches before the game is ready do not start dragging.
        mouseDown = gameStart;
    }

    private void OnTouchRelease(UnityInputDetectorTouch t) {
        mouseDown = false;
        if (itemInHand) {
            // The grabbed item is removed wherever the hand is released; key holds its id until
            // this point.
            gameScript.RemoveItem(key);
            itemInHand = false;
            key = -1;
            currentItem = null;
            Reset();
        } else {
            TryToReset();
        }
        
    }

    private void ShowBook() {
        gameEnded = true;
        Kids.util.Book.Show();
    }
}
