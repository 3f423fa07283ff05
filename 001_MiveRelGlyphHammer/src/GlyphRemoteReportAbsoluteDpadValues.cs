/*
 * Writes the static reportAbsoluteDpadValues flag of UnityEngine.Apple.TV.Remote from a bool
 * socket, then passes control to the base node. No target socket exists, so Execute has no
 * validation step.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Remote/ReportAbsoluteDpadValues",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReportAbsoluteDpadValues_Set")]
	[GlyphSupportsPlug(typeof(Boolean))]
	public class GlyphRemoteReportAbsoluteDpadValues : GlyphOp
	{
		
		public Boolean         local_reportAbsoluteDpadValues;
		[GlyphDataSocketAttribute(typeof(Boolean), true, "reportAbsoluteDpadValues", "local_reportAbsoluteDpadValues", false, true, false)] 
		public GlyphDataSocket     reportAbsoluteDpadValuesSocket ;
		
						
		/// <summary>
		/// An inactive socket leaves local_reportAbsoluteDpadValues at its earlier value (false at
		/// first), and that value is still assigned. Because the property is static, the change
		/// applies to every later reader in the application, including
		/// GlyphRemoteReportAbsoluteDpadValues_Get.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// VARIABLES SOCKET BINDING
			if ( this.reportAbsoluteDpadValuesSocket.isItemActive )
			{ local_reportAbsoluteDpadValues = reportAbsoluteDpadValuesSocket.GetData<System.Boolean>(); }
			// SETTING FIELD
			UnityEngine.Apple.TV.Remote.reportAbsoluteDpadValues = local_reportAbsoluteDpadValues;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "reportAbsoluteDpadValues\r\n\r\nConfigures how touches are mapped to analog joystick axes in relative or absolute values. If set to true it will return +1 on Horizontal axis when very far right is being touched on Remote touch aread (and -1 when very left area is touched correspondingly). The same applies for Vertical axis too. When this property is set to false player should swipe instead of touching specific area of remote to generate Horizontal or Vertical input.\r\n\r\n";
		}
	}
	
}
