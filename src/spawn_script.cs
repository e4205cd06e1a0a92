/*
 * Manages one fish for a spawn slot by loading a fish prefab by name from Resources and placing it
 * at this object's position. createFish builds the body, and enableFishBody switches its
 * visibility and movement together. changeFishBody disables, destroys and recreates the body,
 * which is how the menu swaps fish. Each physics step moves the body along its own forward axis
 * while yawing it, so it swims in a circle. createFish must run before the first physics step,
 * because movement reads the body's transform.
 */
using UnityEngine;
using System;



public class spawn_script : MonoBehaviour
{
	private bool _empty = true;
	
	/// <summary>
	/// Prefab names under Resources/Fish-Project/Prefabs; createFish indexes this list directly, so
	/// fish numbers must be 0 to 56.
	/// </summary>
	static string[] fishBodiesArr =new string[]
	{	
			 "Black_White_Fish",
			 "Black_White_Fish_ver01",
			 "Blue_Fish_01",
			 "Blue_Fish_1_ver01",
			 "Blue_Fish_02",
			 "Blue_Fish_02_ver01",
			 "Blue_Fish_02_ver02",
			 "Blue_Fish_03",
			 "Blue_Fish_03_ver01",
			 "Blue_Fish_04",
			 "Blue_Fish_04_ver01",
			 "Blue_Fish_04_ver03",
			 "Blue_Fish_05",
			 "Blue_Fish_05_ver01",
			 "Blue_Fish_05_ver02",
			 "Blue_Fish_05_ver03",
			 "Blue_Fish_06",
			 "Blue_Fish_06_ver01",
			 "Blue_Fish_06_ver02",
			 "Blue_Fish_07",
			 "Blue_Fish_07_ver01",
			 "Blue_Fish_07_ver02",
			 "Blue_Fish_07_ver03",
			 "Blue_Fish_08",
			 "Blue_Fish_08_ver01",
			 "Blue_Fish_08_ver02",
			 "Blue_Fish_09",
			 "Blue_Fish_09_ver01",
			 "Blue_Fish_09_ver02",
			 "Cyan_Fish",
			 "Cyan_Fish_ver01",
			 "Cyan_Fish_ver02",
			 "Pink_Fish",
			 "Pink_Fish_ver01",
			 "Pink_Fish_ver02",
			 "Red_Fish",
			 "Red_Fish_ver01",
			 "Red_Fish_ver02",
			 "Violet_Fish",
			 "Violet_Fish_ver01",
			 "Yellow_Fish_01",
			 "Yellow_Fish_01_ver01",
			 "Yellow_Fish_02",
			 "Yellow_Fish_02_ver01",
			 "Yellow_Fish_03",
			 "Yellow_Fish_04",
			 "Yellow_Fish_04_ver01",
			 "Yellow_Fish_04_ver02",
			 "Yellow_Fish_05",
			 "Yellow_Fish_05_ver01",
			 "Yellow_Fish_05_ver02",
			 "Yellow_Fish_06",
			 "Yellow_Fish_07",
			 "Yellow_Fish_08",
			 "Yellow_Fish_09",
			 "Yellow_Fish_10",
			 "Yellow_Fish_11"
	};
	
	
	public string Name = "default";
	
	public int _turn = 0;


	Transform _fishTransform;
	
	public float FishSpeed = 0.1f;
	public float TurnAroundSpeed = 0.8f;
	
	 Vector3 _fishPos = new Vector3(0,0,0);
	
	public float LeftSideLimit = -0.1f;
	bool CAN_MOVE = true;
	
	public float RightSideLimit = -3.9f;
	
	/// <summary>
	/// Patrols along world z between the two limits (LeftSideLimit, -0.1, is the higher value and
	/// RightSideLimit, -3.9, the lower). z is rounded to one decimal first, so -0.06 counts as -0.1
	/// and already ends a rightward run. In a turn state the rotation lerps toward its target, and
	/// the direction switches once Unity's approximate quaternion equality accepts the result.
	/// </summary>
	void moveStraight()
	{
		float _zNum = _fishTransform.position.z;
		
		_zNum = (float)Math.Round(_zNum , 1); // 반올림
	
		// Right side Fish
		if(_fishSide == SIDE.RIGHT)
		{
			if(_zNum < LeftSideLimit)		{
				
				_fishTransform.position += Vector3.forward * FishSpeed * Time.deltaTime; 
			}
			else if(_zNum >= RightSideLimit)		{
				
				_fishSide = SIDE.TURN_LEFT;
				
			}
		}
	
		// Left Side Fish
		else if(_fishSide == SIDE.LEFT)
		{
			if(_zNum > RightSideLimit)
			_fishTransform.position += Vector3.back *  FishSpeed * Time.deltaTime; 
			else if(_zNum <= LeftSideLimit)		{
				
				_fishSide = SIDE.TURN_RIGHT;
			}
		}
	
	
		// TURN LEFT
		else if(_fishSide == SIDE.TURN_LEFT)
		{
			_fishTransform.rotation = Quaternion.Lerp(_fishTransform.rotation,  Quaternion.Euler(0,180,90),Time.deltaTime * TurnAroundSpeed);
			
			if (_fishTransform.rotation == Quaternion.Euler(0,180,90))
				{
					_fishSide = SIDE.LEFT;
				}
		}
	
	// TURN RIGHT
		else if(_fishSide == SIDE.TURN_RIGHT)
		{
			_fishTransform.rotation = Quaternion.Lerp(_fishTransform.rotation,  Quaternion.Euler(0,0,-90),Time.deltaTime * TurnAroundSpeed);
			
			if (_fishTransform.rotation == Quaternion.Euler(0,0,-90))
			{
					_fishSide = SIDE.RIGHT;
			}
		}
	}
	
	
	
	public SIDE _fishSide;
	
	void Awake()
	{
		CAN_MOVE = true;
	}
	
	
	void FixedUpdate () {

		turnforward();
		
	}
	
	/// <summary>
	/// Each step advances FishSpeed units along the body's forward and yaws TurnAroundSpeed degrees
	/// about local up. With 0.1 and 0.8, one circle takes 450 seconds and is 45 units long.
	/// </summary>
	void turnforward()
	{
		if(CAN_MOVE)
		{
			_fishTransform.localPosition += _fishTransform.forward *  FishSpeed * Time.deltaTime; 
			_fishTransform.Rotate(Vector3.up * Time.deltaTime * TurnAroundSpeed );
		} // CAN_MOVE
		
	}
	
	

	
	public bool Empty {
		get {
			return _empty;
		}
		set {
			_empty = value;
		}
	}

	public int Turn {
		get {
			return _turn;
		}
		set {
			_turn = value;
		}
	}
	
	public GameObject _fishBody; 
	
	public void Start()
	{
		// Hides the slot object's own renderer so only the spawned body shows.
		renderer.enabled = false;
	}
	
	/// <summary>
	/// Does nothing before a body exists; otherwise movement and visibility always match.
	/// </summary>
	public void enableFishBody(bool value)
	{
		if(_fishBody)
		{
			CAN_MOVE = value;
			_fishBody.SetActive(value);
		}
	}
	
	public void createFish (int fishNumber)
	{
		_fishBody = Instantiate(Resources.Load("Fish-Project/Prefabs/" + fishBodiesArr[fishNumber]) as GameObject, _fishPos,Quaternion.identity) as GameObject;
		
		_fishTransform = _fishBody.transform;
		_fishTransform.position = gameObject.transform.position;
		
		// Right-side fish face (0,0,-90); any other side gets (180,0,-90).
		if(_fishSide == SIDE.RIGHT)
			_fishTransform.rotation = Quaternion.Euler(0,0,-90);
		else
			{
				_fishTransform.rotation = Quaternion.Euler(180,0,-90);
			}
		
		enableFishBody(true);
	}
	
	
	void destroyFish()
	{
		if (_fishBody)
		Destroy(_fishBody);
	}
	
	/// <summary>
	/// Disable, destroy, then create; createFish alone would leave the previous body in the scene.
	/// </summary>
	public void changeFishBody (int fishNumber)
	{
		enableFishBody(false);
		destroyFish();
		createFish(fishNumber);
	}
}
