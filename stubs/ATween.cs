// Small working replacement for the ATween library: a value tweened over the engine's frames.
using System.Collections;
using UnityEngine;

public class ATween : MonoBehaviour {
	Hashtable args;
	float elapsed;

	public static Hashtable Hash(params object[] pairs) {
		var hash = new Hashtable();
		for (int i = 0; i < pairs.Length; i += 2) hash[pairs[i]] = pairs[i + 1];
		return hash;
	}

	public static void ValueTo(GameObject target, Hashtable args) {
		target.AddComponent<ATween>().args = args;
	}

	float Arg(string key) => System.Convert.ToSingle(args[key]);

	void Update() {
		elapsed += Time.deltaTime;
		float from = Arg("from"), to = Arg("to"), time = Arg("time");
		bool over = elapsed >= time;
		((GameObject)args["onupdatetarget"]).SendMessage((string)args["onupdate"], over ? to : from + (to - from) * elapsed / time);
		if (over) {
			Destroy(this);
			((GameObject)args["oncompletetarget"]).SendMessage((string)args["oncomplete"]);
		}
	}
}
