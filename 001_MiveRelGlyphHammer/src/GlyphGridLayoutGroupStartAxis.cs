/*
 * Node that, when run, takes a GridLayoutGroup from its priority socket and writes its startAxis,
 * then continues through the base GlyphOp execution. The axis comes from its socket when that
 * socket is active, and otherwise from local_startAxis as it stands.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Which axis should cells be placed along first?
	[GlyphSupportsPlug( typeof(GridLayoutGroup), typeof(GridLayoutGroup.Axis ))]
	[GlyphNode("UI/GridLayoutGroup/StartAxis", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="StartAxis_Set")]
	public class GlyphGridLayoutGroupStartAxis : GlyphOp
	{
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// An enum field starts at the enum's zero value, which is what gets written if the socket
		/// was never active.
		/// </summary>
		public GridLayoutGroup.Axis local_startAxis;
		[GlyphDataSocket(typeof(GridLayoutGroup.Axis), true, "startAxis", "local_startAxis")]
		public GlyphDataSocket startAxisSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active target the node throws GlyphInvalidDataException before any write.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			

			// Only an active socket replaces the stored axis.
			if(startAxisSocket.isItemActive == true)
			{
				local_startAxis = startAxisSocket.GetData<GridLayoutGroup.Axis>();
			}

			_refTarget.startAxis = local_startAxis;
			return base.Execute(addl);
		}


		public override string GetTooltip()
		{
			return @"startAxis

Which axis should cells be placed along first?

" ;
		}
		
		
	}
}
