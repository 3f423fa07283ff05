/*
 * Exposes the UI clipper registry as two graph nodes. One reads the singleton instance on demand.
 * The other runs the registry's culling pass on an instance that arrives through its socket, so
 * the instance node's plug is normally wired into the cull node's socket.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ClipperRegistry ) ) ]
	[GlyphNode( "UI/ClipperRegistry/Cull", functionSignature = "Cull ()" )]
	public class GlyphClipperRegistryCull : GlyphOp
	{
		public UnityEngine.UI.ClipperRegistry _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ClipperRegistry ), true, "ClipperRegistry", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			// The registry input is mandatory. Without an active item the node throws instead of
			// calling Cull, and control never reaches base.Execute.
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ClipperRegistry>();
			_refTarget.Cull();

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "Void ClipperRegistry.Cull()\r\n\r\nPerform the clipping on all registered IClipper.\r\n\r\n";
		}
	}


	[GlyphSupportsSocket( typeof( UnityEngine.UI.ClipperRegistry ) ) ]
	[GlyphNode( "UI/ClipperRegistry/Instance", functionSignature = "Instance_Get" )]
	public class GlyphClipperRegistryInstance_Get : GlyphNoOp
	{
		[GlyphDataPlug( typeof( UnityEngine.UI.ClipperRegistry ), "instance_GetData", true, "instance", false, false ) ]
		public GlyphDataPlug instancePlug;

		/// <summary>
		/// Reads the static property each time the plug is pulled, so nothing is cached on the
		/// node.
		/// </summary>
		public System.Object instance_GetData()
		{
			return UnityEngine.UI.ClipperRegistry.instance;
		}

		public override string GetTooltip()
		{
			return "instance\r\n\r\nSingleton instance.\r\n\r\n";
		}
	}

}
