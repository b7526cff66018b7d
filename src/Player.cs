/*
 * Keeps the quiz settings and the running score on the Main Camera object, where other scripts
 * fetch it with GetComponent. The slider handlers set the levels, the start button clears the
 * score and round, and each correct answer adds half the sum of the two levels.
 */
using UnityEngine;
public class Player : MonoBehaviour {

	// Singleton method
	static Player instance; 

	public int WidthLevel{get;set;}
	public int SpeedLevel{get;set;}
	public float HighestScore{get;set;}
	public float Score{get;set;}
	public int Round{get;set;}
	private Player()
	{
		// Default width set to 6
		WidthLevel = 6;
		// Default speed set to 6
		SpeedLevel = 6;
	}
		
	public void speedChange()
	{
		// Truncation maps the slider's 0..1 onto 1..11, e.g. 0.55 gives 6, and 1.0 gives 11 before
		// the clamp below holds it at 10.
		SpeedLevel = (int)(GameObject.Find("RunnerSpeed").GetComponent<UISlider>().value * 10 +1);
		if(SpeedLevel >= 10)
		{
			SpeedLevel = 10;
		}
		print(SpeedLevel);
		GameObject.Find("MaxScore").GetComponent<UILabel>().text = "最高可得分: " + (SpeedLevel*5 + WidthLevel*5);
	}

	public void widthChange()
	{
		WidthLevel = (int)(GameObject.Find("BlockerWidth").GetComponent<UISlider>().value * 10 +1);
		if(WidthLevel >= 10)
		{
			WidthLevel = 10;
		}
		print(WidthLevel);
		GameObject.Find("MaxScore").GetComponent<UILabel>().text = "最高可得分: " + (SpeedLevel*5 + WidthLevel*5);
	}

	public void cleareScore()
	{
		Score = 0.0f;
	}
	public void updateScore(bool result)
	{
		if(result)
		{
			// Ten correct rounds at 0.5*(S+W) each total 5*(S+W), which is the figure the MaxScore
			// label shows; with the default levels of 6 and 6 that is 6 per round, 60 in all.
			Score += SpeedLevel * 0.5f + WidthLevel * 0.5f;
		}
	}

	public void clearRound()
	{
		Round = 0;
	}

	public void updateRound()
	{
		Round += 1;
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
