// Stand-in for Unity's glow image effect (Standard Assets, Pro only) on the camera: a renderer that
// can't be had here; the scripts only turn it on or off.
using UnityEngine;

public class GlowEffect : MonoBehaviour {
}
