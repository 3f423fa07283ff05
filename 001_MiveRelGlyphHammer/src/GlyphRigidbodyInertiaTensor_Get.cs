using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyInertiaTensor_Get implements the Glyph functionality of of Rigidbody.get_inertiaTensor. 
	///The diagonal inertia tensor of mass relative to the center of mass.
	///</summary>
	[GlyphNode("Physics/Rigidbody/InertiaTensor", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="InertiaTensor_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphRigidbodyInertiaTensor_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//inertiaTensor
		[GlyphDataPlug(typeof(Vector3), "inertiaTensor_GetData", true, "inertiaTensor")]
		public GlyphDataPlug					inertiaTensorPlug;
		/// <summary>
		/// Read from the body each time the plug is requested.
		/// </summary>
		public object inertiaTensor_GetData(){
			// A missing target throws rather than returning a zero tensor.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// The three components are the diagonal of the tensor about the centre of mass, boxed
			// to object.
			return _refTarget.inertiaTensor;
		}

				public override string GetTooltip() {
					return @"inertiaTensor

The diagonal inertia tensor of mass relative to the center of mass.

";
				}

	} //End of Class GlyphRigidbodyInertiaTensor_Get
}  //End of Namespace
