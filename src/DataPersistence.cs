/*
 * Stores a list of game types in PlayerPrefs: a count under "playList" and one int per entry under
 * "playList0", "playList1" and so on. LoadPlayList reads the entries back in order, and gives an
 * empty list when no count is stored, since GetInt returns 0.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>Keeps the rest of the hub's play list in PlayerPrefs.</summary>
public class DataPersistence : MonoBehaviour {

    public void SavePlayList(List<patientScript.GameType> playList) {
        PlayerPrefs.SetInt("playList", playList.Count);
        for (int i = 0; i < playList.Count; i++) PlayerPrefs.SetInt("playList" + i, (int)playList[i]);
    }

    public List<patientScript.GameType> LoadPlayList() {
        List<patientScript.GameType> playList = new List<patientScript.GameType>();
        for (int i = 0; i < PlayerPrefs.GetInt("playList"); i++) playList.Add((patientScript.GameType)PlayerPrefs.GetInt("playList" + i));
        return playList;
    }
}
