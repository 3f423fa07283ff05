/*
 * Exposes the Transform reached through a Collision2D as a data output of a graph node that
 * performs no action of its own. The plug attribute names transform_GetData as its source, so the
 * value is fetched again on every read instead of being stored.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(Collision2D))]
	[GlyphSupportsSocket(typeof(Transform))]
	[GlyphNodeAttribute ("Physics/Collision2D/Transform",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="Transform_Get")]
	public class GlyphCollision2DTransform_Get : GlyphNoOp
	{
		public Collision2D _refTarget = default(Collision2D);
		[GlyphDataSocket(typeof(Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Transform),nameof(transform_GetData),true,"transform",false,false)]
		public GlyphDataPlug transformPlug;
		public object transform_GetData()
		{

			// An inactive collision socket gives no fallback value, so the read throws
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			// The collision just read is kept in _refTarget, which is overwritten on every call.
			_refTarget = _refTargetSocket.GetData<Collision2D>()	;
			return _refTarget.transform;
		}

		public override string GetTooltip()
		{
			return "transform" + "\r\n" + 
				"\r\n" + 
				"The Transform of the incoming object involved in the collision." + "\r\n" + 
				"\r\n";
		}


	}
}
