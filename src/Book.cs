using UnityEngine;

namespace Kids.util {

    /// <summary>
    /// The sticker book that ends every mini-game: the sticker is counted and the player goes back
    /// to the hospital, where the cured patient rides to the roof.
    /// </summary>
    public static class Book {

        public static void Show() {
            PlayerPrefs.SetInt("stickers", PlayerPrefs.GetInt("stickers") + 1);
            MainGameScript.GoToRoofNextTime();
            Application.LoadLevel("MainGame");
        }
    }
}
