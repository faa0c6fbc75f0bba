using UnityEngine;

public class SetShaderOffsets : MonoBehaviour {

	/// <summary>
	/// Sets sharedMaterial, so every renderer using this material curves alike.
	/// </summary>
	void Start () {
        //sets default value of platformCurveAmount to the curved shader
        GetComponent<Renderer>().sharedMaterial.SetVector("_QOffset", GameManager.instance.platformCurveAmount);
	}
}
