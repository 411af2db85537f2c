using System;

namespace Libs.Unity.Attributes
{
	/// <summary>
	/// A field that YcBehaviour fills in Awake with the scene's component of the field's type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class MonoBeanAttribute : Attribute
	{
	}
}
