/*
 * Node that, when run, takes a GraphicRaycaster from its priority socket and writes its
 * blockingObjects setting, then continues through the base GlyphOp execution. The value comes from
 * the blockingObjects socket when that socket is active, and otherwise from local_blockingObjects
 * as it stands.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Type of objects that will block graphic raycasts.
	[GlyphSupportsPlug( typeof(GraphicRaycaster), typeof(GraphicRaycaster.BlockingObjects ))]
	[GlyphNode("UI/GraphicRaycaster/BlockingObjects", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="BlockingObjects_Set")]
	public class GlyphGraphicRaycasterBlockingObjects : GlyphOp
	{
		public UnityEngine.UI.GraphicRaycaster _refTarget;
		[GlyphDataSocket(typeof(GraphicRaycaster), true, "GraphicRaycaster", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Persists between runs, so an inactive socket re-applies the last value read.
		/// </summary>
		public GraphicRaycaster.BlockingObjects local_blockingObjects;
		[GlyphDataSocket(typeof(GraphicRaycaster.BlockingObjects), true, "blockingObjects", "local_blockingObjects")]
		public GlyphDataSocket blockingObjectsSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active target the node throws GlyphInvalidDataException before it changes
			// any state.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GraphicRaycaster>();
			

			if(blockingObjectsSocket.isItemActive == true)
			{
				local_blockingObjects = blockingObjectsSocket.GetData<GraphicRaycaster.BlockingObjects>();
			}

			_refTarget.blockingObjects = local_blockingObjects;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return @"blockingObjects

Type of objects that will block graphic raycasts.

" ;
		}
		
	}
}
