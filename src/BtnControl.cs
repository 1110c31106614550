using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class BtnControl : MonoBehaviour {
  public Text txtPercent;
	// Use this for initialization
	void Start () {
		
	}

  public void UpdateTxt(int percent)
  {
    // Shows the number with a percent sign, so 75 becomes "75%".
    txtPercent.text = percent.ToString() + "%";
  }
}
