/*
 * Assigns the geometryType enum of a CompositeCollider2D when the node executes, then passes
 * control to the base Execute. The target socket must be active. The enum comes from its own
 * socket when that socket is active, and otherwise from local_geometryType.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D),typeof(CompositeCollider2D.GeometryType))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/GeometryType",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="GeometryType_Set")]
	public class GlyphCompositeCollider2DGeometryType : GlyphOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts at the enum's default and holds the last value read from the socket. An
		/// unconnected socket therefore reapplies that value on every run.
		/// </summary>
		public CompositeCollider2D.GeometryType local_geometryType = default(CompositeCollider2D.GeometryType);
		[GlyphDataSocket(typeof(CompositeCollider2D.GeometryType),true,"geometryType",nameof(local_geometryType),false,true,false)]
		public GlyphDataSocket geometryTypeSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			// Checked before the enum socket is read, so an invalid target leaves
			// local_geometryType unchanged.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			if (geometryTypeSocket.isItemActive)
			{
				local_geometryType = geometryTypeSocket.GetData<CompositeCollider2D.GeometryType>();
			}
			// Written on every run, even when the value is unchanged.
			_refTarget.geometryType = local_geometryType;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "geometryType" + "\r\n" + 
				"\r\n" + 
				"Specifies the type of geometry the Composite Collider should generate." + "\r\n" + 
				"\r\n";
		}


	}
}
