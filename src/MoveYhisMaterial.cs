using UnityEngine;

public class MoveYhisMaterial : MonoBehaviour
{

	private Material arrow;

	// Use this for initialization
	void Start () {

		// Renderer.material gives this object its own copy, so other arrows keep their offset.
		arrow = gameObject.GetComponent<Renderer>().material; //get the material of this object's renderer
		arrow.mainTextureOffset = new Vector2(0, 0); // set texture to zero

	}
	
	void FixedUpdate() 
	{

		  // Once the offset passes 1 it snaps back to 0; a texture offset of 1 repeats 0, so the
		  // arrow loops without a visible jump.
		  if(arrow.mainTextureOffset.y > 1) 
		  {

		   arrow.mainTextureOffset = new Vector2(0, 0);// set texture to zero

		  }
		  else 
		  {
		   arrow.mainTextureOffset = new Vector2(0, arrow.mainTextureOffset.y + Time.fixedDeltaTime); // move uv mapped value on the value of delta time
		  }
		
	}
}
