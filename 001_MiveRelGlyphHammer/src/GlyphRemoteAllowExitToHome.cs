/*
 * Writes the static allowExitToHome setting of UnityEngine.Apple.TV.Remote from a bool socket,
 * then hands control to the base node. There is no target socket, so this Execute has no
 * GlyphInvalidDataException path.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Remote/AllowExitToHome",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AllowExitToHome_Set")]
	[GlyphSupportsPlug(typeof(Boolean))]
	public class GlyphRemoteAllowExitToHome : GlyphOp
	{
		
		public Boolean         local_allowExitToHome;
		[GlyphDataSocketAttribute(typeof(Boolean), true, "allowExitToHome", "local_allowExitToHome", false, true, false)] 
		public GlyphDataSocket     allowExitToHomeSocket ;
		
						
		/// <summary>
		/// The setting is static and shared by the whole application, so every later reader sees
		/// the change. If the socket is inactive, local_allowExitToHome keeps its earlier value
		/// (false at first), and that value is written.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// VARIABLES SOCKET BINDING
			if ( this.allowExitToHomeSocket.isItemActive )
			{ local_allowExitToHome = allowExitToHomeSocket.GetData<System.Boolean>(); }
			// SETTING FIELD
			UnityEngine.Apple.TV.Remote.allowExitToHome = local_allowExitToHome;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "allowExitToHome\r\n\r\nConfigures how \"Menu\" button behaves on Apple TV Remote. If this property is set to true hitting \"Menu\" on Remote will exit to system home screen. When this property is false current application is responsible for handling \"Menu\" button. It is recommended to set this property to true on top level menus of your application.\r\n\r\n";
		}
	}
	
}
