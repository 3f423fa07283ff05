using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyDetectCollisions_Get implements the Glyph functionality of of Rigidbody.get_detectCollisions. 
	///Should collision detection be enabled? (By default always enabled).
	///</summary>
	[GlyphNode("Physics/Rigidbody/DetectCollisions", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="DetectCollisions_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(bool))]
	public class GlyphRigidbodyDetectCollisions_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//detectCollisions
		[GlyphDataPlug(typeof(bool), "detectCollisions_GetData", true, "detectCollisions")]
		public GlyphDataPlug					detectCollisionsPlug;
		/// <summary>
		/// Queried from the body each time the plug is read.
		/// </summary>
		public object detectCollisions_GetData(){
			// No target connected means an exception rather than a default of true.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// The bool is boxed to object for the plug.
			return _refTarget.detectCollisions;
		}

				public override string GetTooltip() {
					return @"detectCollisions

Should collision detection be enabled? (By default always enabled).

";
				}

	} //End of Class GlyphRigidbodyDetectCollisions_Get
}  //End of Namespace
