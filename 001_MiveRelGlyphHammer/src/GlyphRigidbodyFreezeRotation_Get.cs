using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyFreezeRotation_Get implements the Glyph functionality of of Rigidbody.get_freezeRotation. 
	///Controls whether physics will change the rotation of the object.
	///</summary>
	[GlyphNode("Physics/Rigidbody/FreezeRotation", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="FreezeRotation_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(bool))]
	public class GlyphRigidbodyFreezeRotation_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//freezeRotation
		[GlyphDataPlug(typeof(bool), "freezeRotation_GetData", true, "freezeRotation")]
		public GlyphDataPlug					freezeRotationPlug;
		/// <summary>
		/// Queried from the body on every plug read.
		/// </summary>
		public object freezeRotation_GetData(){
			// Missing target throws instead of returning false.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// The bool is boxed to object for the plug.
			return _refTarget.freezeRotation;
		}

				public override string GetTooltip() {
					return @"freezeRotation

Controls whether physics will change the rotation of the object.

";
				}

	} //End of Class GlyphRigidbodyFreezeRotation_Get
}  //End of Namespace
