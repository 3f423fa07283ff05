/*
 * Node that writes a boolean into Input.backButtonLeavesApp each time it executes. Execute takes
 * the connected socket value when that socket is active, otherwise reuses the stored field,
 * applies the value, then continues through the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/BackButtonLeavesApp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BackButtonLeavesApp_Set"), GlyphSupportsPlug(typeof(bool))]
public class GlyphInputBackButtonLeavesApp : GlyphOp
{

	/// <summary>
	/// Value applied on each run. It keeps the last socket value, or false before any socket value
	/// arrives.
	/// </summary>
	public bool local_backButtonLeavesApp = new bool();

	[GlyphDataSocketAttribute(typeof(bool), true, "backButtonLeavesApp", "local_backButtonLeavesApp", false, true, false)]
	public GlyphDataSocket backButtonLeavesAppSocket = null;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(backButtonLeavesAppSocket.isItemActive)
		{
			local_backButtonLeavesApp = backButtonLeavesAppSocket.GetData<bool>();
		}
		Input.backButtonLeavesApp = local_backButtonLeavesApp;
		return base.Execute(addl);
	}
	public override string GetTooltip()
	{ 
        return @"backButtonLeavesApp

Should  Back button quit the application?

Only usable on Android, Windows Phone or Windows Tablets.

";
	}
}
}
