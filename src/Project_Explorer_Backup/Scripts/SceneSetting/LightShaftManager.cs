using UnityEngine;

public class LightShaftManager : MonoBehaviour {
	//light shafts of the fish tank, style 1 to 8
	public GameObject[] lightShaftPrefabs;
	GameObject _lightShaft;
	//0..7 puts that style in the tank, 8 is no lighting
	public void changeLightShaft(int _num){
		if(_lightShaft!=null)
			Destroy(_lightShaft);
		if(_num<8)
			_lightShaft=Instantiate(lightShaftPrefabs[_num])as GameObject;
	}
}
