/*
 * Fades a black Image's alpha over one second through ATween, which passes each value to
 * OnUpdateTween; fadeOut then hides the panel, while fadeIn can afterwards load a named scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelFade : MonoBehaviour {
	Image image;
	string nextScene=string.Empty;

	// Use this for initialization
	void Start () {
	
	}
	
	public void fadeOut(){
		image = GetComponent<Image>();

		image.color= new Color(0,0,0,1);
		ATween.ValueTo(gameObject, ATween.Hash ("from", 1, "to", 0, "time",1,"onupdate", "OnUpdateTween","onupdatetarget",gameObject,"oncomplete","fadeOutover","oncompletetarget",gameObject));
	}

	public void fadeIn(string scene=""){
		image = GetComponent<Image>();
		nextScene=scene;
		image.color= new Color(0,0,0,0);
		ATween.ValueTo(gameObject, ATween.Hash ("from", 0, "to", 1, "time",1,"onupdate", "OnUpdateTween","onupdatetarget",gameObject,"oncomplete","fadeInover","oncompletetarget",gameObject));

	}

	void fadeOutover(){
		gameObject.SetActive(false);
		Time.timeScale=1f;
	}

	void fadeInover(){
		// With the default empty scene name, the panel stays black and no level loads.
		if(nextScene!=string.Empty){
			Time.timeScale=1f;
			Application.LoadLevel(nextScene);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}

	void OnUpdateTween(float value){
		// Only alpha changes; red, green and blue stay zero, so the panel is always black.
		image.color= new Color(0,0,0,value);
	}
}
