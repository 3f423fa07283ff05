using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyCollisionDetectionMode_Get implements the Glyph functionality of of Rigidbody.get_collisionDetectionMode. 
	///The Rigidbody's collision detection mode.
	///</summary>
	[GlyphNode("Physics/Rigidbody/CollisionDetectionMode", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="CollisionDetectionMode_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(CollisionDetectionMode))]
	public class GlyphRigidbodyCollisionDetectionMode_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//collisionDetectionMode
		[GlyphDataPlug(typeof(CollisionDetectionMode), "collisionDetectionMode_GetData", true, "collisionDetectionMode")]
		public GlyphDataPlug					collisionDetectionModePlug;
		/// <summary>
		/// Evaluated on every read of the plug, so it always reflects the body's current mode.
		/// </summary>
		public object collisionDetectionMode_GetData(){
			// A missing target throws rather than returning a fallback mode.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// The enum is boxed to object for the plug.
			return _refTarget.collisionDetectionMode;
		}

				public override string GetTooltip() {
					return @"collisionDetectionMode

The Rigidbody's collision detection mode.

";
				}

	} //End of Class GlyphRigidbodyCollisionDetectionMode_Get
}  //End of Namespace
