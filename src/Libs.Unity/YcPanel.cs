/*
 * Raises OnHide with itself each time the component is disabled.
 */
using System;
using Libs;

public class YcPanel : YcBehaviour
{
	public event Action<YcPanel> OnHide;

	void OnDisable()
	{
		if (OnHide != null)
			OnHide(this);
	}
}
