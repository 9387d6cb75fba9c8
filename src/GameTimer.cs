using UnityEngine;

public class GameTimer : MonoBehaviour
{
	public bool testingGUI;
	public GUIText addTimeText;
	private GUIText timerText;
	public float timer = 10.0f;
	public float addTime = 10.0f;
	public float timeDisplayFrame = 2.0f; // How long the added time stays on screen
	void Awake () {
		timerText = GetComponent<GUIText>();
	}
	void Start()
	{
		addTimeText.enabled = false; // The other guitext that shows when you get +time added. Disable it to start with.
	}
	void Update () {
		if (timerText == null) return;

		// Written before the decrement, and "00" rounds, so 9.6 seconds shows "10".
		timerText.text = string.Format("{0:00}", timer);

		timer -= Time.deltaTime;
		// Clamped so the display stops at 00.
		if (timer <= 0.0f)
		{
			timer = 0.0f;
		}
		
		if (showGUI == true)
		{
			addTimeText.enabled = true;
			addTimeText.text = "+" + addTime.ToString("0");
			// Queued every frame while showGUI holds; the first to fire, timeDisplayFrame seconds
			// later, hides the text.
			Invoke("ShowTimerGUI", timeDisplayFrame);
		}		
	}

	bool showGUI = true; // Initial startup switch
	void OnGUI()
	{
		if (showGUI == true) // Shows the added time
		{
			GUI.Box(new Rect(10, 30, 30, 30), "+" +addTime.ToString ("0"));
			Invoke("ShowTimerGUI", timeDisplayFrame);
		}
			
	}
	void ShowTimerGUI()
	{
		showGUI = false;
		addTimeText.enabled = false;
	}
}
