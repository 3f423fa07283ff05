/*
 * Reads the static Remote.allowExitToHome setting on demand through allowExitToHome_GetData, the
 * getter named by the plug. With no input socket, the read cannot fail on socket state.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Remote/AllowExitToHome",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AllowExitToHome_Get")]
	
	[GlyphSupportsSocket(typeof(Boolean))]
	public class GlyphRemoteAllowExitToHome_Get : GlyphNoOp
	{
		
		[GlyphDataPlugAttribute(typeof(System.Boolean), "allowExitToHome_GetData", true, "allowExitToHome", false, false)]
		public GlyphDataPlug allowExitToHomePlug ;
							
		/// <summary>
		/// Returns the current bool boxed, so it reflects any earlier write by
		/// GlyphRemoteAllowExitToHome.
		/// </summary>
		public object allowExitToHome_GetData()
		{
			return UnityEngine.Apple.TV.Remote.allowExitToHome;
		}
		public override string GetTooltip()
		{			
			return "allowExitToHome\r\n\r\nConfigures how \"Menu\" button behaves on Apple TV Remote. If this property is set to true hitting \"Menu\" on Remote will exit to system home screen. When this property is false current application is responsible for handling \"Menu\" button. It is recommended to set this property to true on top level menus of your application.\r\n\r\n";
		}
	}
	
}
