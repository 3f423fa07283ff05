/*
 * Captures Handheld.GetActivityIndicatorStyle during Execute and serves it as an int through the
 * result plug. The value stays stored in retValue between calls.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] {typeof(int)})]
	[GlyphNodeAttribute("Handheld/GetActivityIndicatorStyle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetActivityIndicatorStyle ()")]
	public class GlyphHandheldGetActivityIndicatorStyle : GlyphOp
	{
		// Written only by Execute. A pull before the first Execute returns whatever the field held
		// already, not a live style.
		public int retValue;
			
		[GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			retValue   = UnityEngine.Handheld.GetActivityIndicatorStyle();
			
			return base.Execute(addl);
		}
		
		
		// Called through the plug attribute's "ResultGetData" string. It returns the stored int
		// boxed as object.
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Handheld.GetActivityIndicatorStyle()\r\n\r\nGets the current activity indicator style.\r\n\r\n";
		}
    }
}
