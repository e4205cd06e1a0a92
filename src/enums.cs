/*
 * Shared enums; SIDE drives fish movement states and chooses foreground sides.
 */
using UnityEngine;

public enum PAGE : byte {NUMBER_1,NUMBER_2, NUMBER_3};

public enum ScreenAndroid {Landscape, Portrait};

public enum SIDE {LEFT, RIGHT, TURN_RIGHT,TURN_LEFT,CENTER,Around};
