/*
 * Sets the activity indicator style using the Tizen style enum. It mirrors the Android node, and
 * the parameter type alone picks the other Handheld.SetActivityIndicatorStyle overload. The style
 * comes from styleSocket when active, else from local_style.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.TizenActivityIndicatorStyle)})]
	[GlyphNodeAttribute("Handheld/SetActivityIndicatorStyle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetActivityIndicatorStyle (style)")]
	public class GlyphHandheldSetActivityIndicatorStyle_2 : GlyphOp
	{
		// Keeps its previous value while styleSocket is inactive. If never set, it holds the
		// enum's zero value.
		public UnityEngine.TizenActivityIndicatorStyle local_style;
		[GlyphDataSocketAttribute(typeof(UnityEngine.TizenActivityIndicatorStyle), true, "style", "local_style", false, true, false)]
		public GlyphDataSocket styleSocket;
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(styleSocket.isItemActive)
				local_style = (UnityEngine.TizenActivityIndicatorStyle)styleSocket.GetData<UnityEngine.TizenActivityIndicatorStyle>();
			
			// Binding is fixed at compile time by local_style's type, so this call can never reach
			// the Android overload.
			UnityEngine.Handheld.SetActivityIndicatorStyle(local_style);
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Handheld.SetActivityIndicatorStyle(TizenActivityIndicatorStyle style)\r\n\r\nSets the desired activity indicator style.\r\n\r\nstyle\r\n";
		}
    }
}
