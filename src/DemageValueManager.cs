/*
 * Shows a floating damage number. Setup records the start position, direction and colour, writes
 * the value and starts the animation. Every frame, Update reads the public progressVal and
 * offsetVal to fade the text and move it along the direction. EventEnd destroys the object.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

[ExecuteInEditMode]
public class DemageValueManager : MonoBehaviour {
	public float progressVal;
	public float offsetVal;
	[SerializeField] TextMesh  valueText;
	[SerializeField] Animation anim;
	Vector3 dir = Vector3.zero;
	Vector3 pos = Vector3.zero;
	[SerializeField]  Color valColor = Color.red; 



	public void Setup(int val, Color baseColor, Vector3 direction)
	{
		pos = transform.position ;
		dir = direction;

		valColor = new Color (baseColor.r, baseColor.g, baseColor.b, baseColor.a);
        // show a value
		valueText.text = val.ToString();

        // Run animation
        anim.Play();
	}

    public  void EventEnd( )
    {
        Destroy(gameObject);
    }

	// Update is called once per frame
	void Update () {

        // A progressVal of 0 gives full opacity and 1 makes the text invisible; for example, 0.25
        // gives alpha 0.75.
        valColor.a = 1.0f-progressVal;

        valueText.color = valColor;

        transform.localPosition = pos + dir*offsetVal;
	}
}
