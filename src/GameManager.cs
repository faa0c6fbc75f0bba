using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    /// <summary>
    /// Curve of the platforms, assigned in the inspector.
    /// </summary>
    public Vector4 platformCurveAmount;

	void Awake () {
        instance = this;
	}
}
