/*
 * Sets the activity indicator style using the Android style enum. The value is taken from
 * styleSocket when active and from local_style otherwise. The enum type selects the matching
 * Handheld.SetActivityIndicatorStyle overload. The node produces no data plug.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.AndroidActivityIndicatorStyle)})]
	[GlyphNodeAttribute("Handheld/SetActivityIndicatorStyle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetActivityIndicatorStyle (style)")]
	public class GlyphHandheldSetActivityIndicatorStyle_1 : GlyphOp
	{
		// Fallback style, unchanged while styleSocket is inactive. An unset field passes the
		// enum's zero value.
		public UnityEngine.AndroidActivityIndicatorStyle local_style;
		[GlyphDataSocketAttribute(typeof(UnityEngine.AndroidActivityIndicatorStyle), true, "style", "local_style", false, true, false)]
		public GlyphDataSocket styleSocket;
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(styleSocket.isItemActive)
				local_style = (UnityEngine.AndroidActivityIndicatorStyle)styleSocket.GetData<UnityEngine.AndroidActivityIndicatorStyle>();
			
			// The static type of local_style alone decides which SetActivityIndicatorStyle
			// overload is called.
			UnityEngine.Handheld.SetActivityIndicatorStyle(local_style);
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)\r\n\r\nSets the desired activity indicator style.\r\n\r\nstyle\r\n";
		}
    }
}
