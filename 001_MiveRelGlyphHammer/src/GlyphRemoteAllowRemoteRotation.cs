/*
 * Writes the static Remote.allowRemoteRotation flag from a bool socket and passes control to the
 * base node. There is no target to check.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Remote/AllowRemoteRotation",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AllowRemoteRotation_Set")]
	[GlyphSupportsPlug(typeof(Boolean))]
	public class GlyphRemoteAllowRemoteRotation : GlyphOp
	{
		
		public Boolean         local_allowRemoteRotation;
		[GlyphDataSocketAttribute(typeof(Boolean), true, "allowRemoteRotation", "local_allowRemoteRotation", false, true, false)] 
		public GlyphDataSocket     allowRemoteRotationSocket ;
		
						
		/// <summary>
		/// If allowRemoteRotationSocket is inactive, local_allowRemoteRotation keeps its earlier
		/// value (false before any binding), and that value still overwrites the shared static
		/// setting.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// VARIABLES SOCKET BINDING
			if ( this.allowRemoteRotationSocket.isItemActive )
			{ local_allowRemoteRotation = allowRemoteRotationSocket.GetData<System.Boolean>(); }
			// SETTING FIELD
			UnityEngine.Apple.TV.Remote.allowRemoteRotation = local_allowRemoteRotation;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "allowRemoteRotation\r\n\r\nConfigures if Apple TV Remote should autorotate all the inputs when Remote is being held in horizontal orientation. Default is false.\r\n\r\n";
		}
	}
	
}
