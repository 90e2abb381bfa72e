/*
 * Wires this object's Button, if present, so each click passes charID to
 * MainCharacter.StaticParams.SetCharID.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SetCharacterIDBtn : MonoBehaviour {

	public int charID;

	// Use this for initialization
	void Start () {
		// Without a Button component, no listener is added and Set is never called.
		if (GetComponent <Button> ())
				GetComponent <Button> ().onClick.AddListener (delegate{Set ();});
	}
	
	void Set () 
	{
		MainCharacter.StaticParams.SetCharID (charID);
	}
}
