/*
 * Assigns the generationType enum of a CompositeCollider2D when the node executes, then passes
 * control to the base Execute. The target socket must be active. The enum comes from its own
 * socket when that socket is active, and otherwise from local_generationType.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D),typeof(CompositeCollider2D.GenerationType))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/GenerationType",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="GenerationType_Set")]
	public class GlyphCompositeCollider2DGenerationType : GlyphOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts at the enum's default and keeps whichever value was last read from the socket. An
		/// unconnected socket therefore reapplies that value on every run.
		/// </summary>
		public CompositeCollider2D.GenerationType local_generationType = default(CompositeCollider2D.GenerationType);
		[GlyphDataSocket(typeof(CompositeCollider2D.GenerationType),true,"generationType",nameof(local_generationType),false,true,false)]
		public GlyphDataSocket generationTypeSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			// Checked before the enum socket is read, so an invalid target leaves
			// local_generationType untouched.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			if (generationTypeSocket.isItemActive)
			{
				local_generationType = generationTypeSocket.GetData<CompositeCollider2D.GenerationType>();
			}
			// Written on every run, even when the value is unchanged.
			_refTarget.generationType = local_generationType;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "generationType" + "\r\n" + 
				"\r\n" + 
				"Specifies when to generate the Composite Collider geometry." + "\r\n" + 
				"\r\n";
		}


	}
}
