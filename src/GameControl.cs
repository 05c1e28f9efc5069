/*
 * Awake stores this instance in the static control, which Scenes.Regular reads noofticks through;
 * the static flags and Numbersnew are shared game-wide.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameControl : MonoBehaviour
{
    public static GameControl control;

    public int noofticks;

    public static bool Firstrowallowed, Secondrowallowed, Thirdrowallowed, Earlyallowed, Cornersallowed, Fullallowed;
    public static bool Odd, Jaldi7, Jaldi10, Twins1, Twins2, Twins3;

    public static List<int> Numbersnew = new List<int>();

    void Awake()
    {
        control = this;
    }
}
