/*
 * Reads the static Remote.reportAbsoluteDpadValues flag on demand through
 * reportAbsoluteDpadValues_GetData, which the plug attribute names as its getter. The node has no
 * sockets and defines no Execute of its own.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Remote/ReportAbsoluteDpadValues",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReportAbsoluteDpadValues_Get")]
	
	[GlyphSupportsSocket(typeof(Boolean))]
	public class GlyphRemoteReportAbsoluteDpadValues_Get : GlyphNoOp
	{
		
		[GlyphDataPlugAttribute(typeof(System.Boolean), "reportAbsoluteDpadValues_GetData", true, "reportAbsoluteDpadValues", false, false)]
		public GlyphDataPlug reportAbsoluteDpadValuesPlug ;
							
		/// <summary>
		/// Returns the current flag boxed as object, so it shows whatever the set node or other
		/// code last assigned.
		/// </summary>
		public object reportAbsoluteDpadValues_GetData()
		{
			return UnityEngine.Apple.TV.Remote.reportAbsoluteDpadValues;
		}
		public override string GetTooltip()
		{			
			return "reportAbsoluteDpadValues\r\n\r\nConfigures how touches are mapped to analog joystick axes in relative or absolute values. If set to true it will return +1 on Horizontal axis when very far right is being touched on Remote touch aread (and -1 when very left area is touched correspondingly). The same applies for Vertical axis too. When this property is set to false player should swipe instead of touching specific area of remote to generate Horizontal or Vertical input.\r\n\r\n";
		}
	}
	
}
