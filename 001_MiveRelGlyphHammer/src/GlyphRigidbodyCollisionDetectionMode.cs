using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyCollisionDetectionMode implements the Glyph functionality of of Rigidbody.set_collisionDetectionMode. 
	///The Rigidbody's collision detection mode.
	///</summary>
	[GlyphNode("Physics/Rigidbody/CollisionDetectionMode", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="CollisionDetectionMode_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(CollisionDetectionMode))]
	public class GlyphRigidbodyCollisionDetectionMode : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public CollisionDetectionMode 							local_collisionDetectionMode;			//Passed in memberfunction variable collisionDetectionMode. 
		[GlyphDataSocket(typeof(CollisionDetectionMode), true, "collisionDetectionMode", nameof(local_collisionDetectionMode))]
		public GlyphDataSocket					collisionDetectionModeSocket;
		/// <summary>
		/// Fails fast on a missing target before the mode socket is read.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// If unconnected, the stored field is used; its default is the enum's zero value.
			if(collisionDetectionModeSocket.isItemActive){
				local_collisionDetectionMode = collisionDetectionModeSocket.GetData<CollisionDetectionMode>(); 
			}
			// Assigns the mode to the body on every execution, even when it is unchanged.
			_refTarget.collisionDetectionMode = local_collisionDetectionMode;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"collisionDetectionMode

The Rigidbody's collision detection mode.

";
				}

	} //End of Class GlyphRigidbodyCollisionDetectionMode
}  //End of Namespace
