/*
 * Handles two button actions. Each slides this object to x = -6 over half a second on a linear
 * ease and then opens an external link. SendEmail builds a mailto link with an escaped subject.
 * rateUs saves the current local time as a string under "RatingDate" before opening a store page.
 */
using UnityEngine;

public class Rating : MonoBehaviour {
	private GameObject rateUsDialog;
	void Start () {
		rateUsDialog=GameObject.Find("RatingDialog");
	}
	
	void Update () {
	
	}
	
	public void SendEmail()
	{
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(-6,gameObject.transform.position.y,0),"easeType",iTween.EaseType.linear,"time",.5f,"oncompletetarget",transform.gameObject));
		string email = "feedback@studio.example";
		string subject = MyEscapeURL("Feeback");
		string body = MyEscapeURL("");
		Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body);
	}
	
	string MyEscapeURL (string url)
	{
		// EscapeURL turns spaces into "+", which mail clients would show literally, so each "+"
		// becomes "%20".
		return WWW.EscapeURL(url).Replace("+","%20");
	}
	
	public void rateUs()
	{
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(-6,gameObject.transform.position.y,0),"easeType",iTween.EaseType.linear,"time",.5f,"oncompletetarget",transform.gameObject));
		PlayerPrefs.SetString("RatingDate",System.DateTime.Now.ToString());
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.stylesalon");
	}
}
