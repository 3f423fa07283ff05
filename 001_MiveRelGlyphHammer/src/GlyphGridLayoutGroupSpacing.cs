/*
 * Node that, when run, takes a GridLayoutGroup from its priority socket and writes its spacing,
 * then continues through the base GlyphOp execution. The spacing comes from its socket when that
 * socket is active, and otherwise from local_spacing as it stands.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// The spacing to use between layout elements in the grid.
	[GlyphSupportsPlug( typeof(GridLayoutGroup), typeof(UnityEngine.Vector2 ))]
	[GlyphNode("UI/GridLayoutGroup/Spacing", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="Spacing_Set")]
	public class GlyphGridLayoutGroupSpacing : GlyphOp
	{
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// A Vector2 field starts at (0,0), so with the socket never active the cells are set with
		/// no gap between them.
		/// </summary>
		public UnityEngine.Vector2 local_spacing;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "spacing", "local_spacing")]
		public GlyphDataSocket spacingSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active target the node throws GlyphInvalidDataException before it writes
			// anything.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			

			// Only an active socket replaces the stored spacing.
			if(spacingSocket.isItemActive == true)
			{
				local_spacing = spacingSocket.GetData<UnityEngine.Vector2>();
			}

			_refTarget.spacing = local_spacing;
			return base.Execute(addl);
		}


		public override string GetTooltip()
		{
			return @"spacing

The spacing to use between layout elements in the grid.

" ;
		}
		
		
	}
}
