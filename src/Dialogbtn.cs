using System;
using UnityEngine;

/// <summary>
/// The button on each item and on the close cross of a picker dialog. A touch down raises both
/// events, the second with the item number held in nameOfParent.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Dialogbtn : MonoBehaviour
{
	public int nameOfParent;
	public event Action TouchDown_Click_Event;
	public event Action<int> TouchDown_Click_Event_with_int_params;

	void OnMouseDown()
	{
		if (TouchDown_Click_Event != null)
			TouchDown_Click_Event();
		if (TouchDown_Click_Event_with_int_params != null)
			TouchDown_Click_Event_with_int_params(nameOfParent);
	}
}
