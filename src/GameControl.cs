using UnityEngine;

/// <summary>
/// The game's state flags that the tutorial buttons set.
/// </summary>
public class GameControl : MonoBehaviour {
public static bool zhanting_;
public static bool zhanting_1;
public static bool zhanting_1_1;
public static bool zhanting_2;
public static bool disange_d;
public static bool disige_d;
}
