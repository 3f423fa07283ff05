using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyConstraints_Get implements the Glyph functionality of of Rigidbody.get_constraints. 
	///Controls which degrees of freedom are allowed for the simulation of this Rigidbody.
	///</summary>
	[GlyphNode("Physics/Rigidbody/Constraints", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="Constraints_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(RigidbodyConstraints))]
	public class GlyphRigidbodyConstraints_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//constraints
		[GlyphDataPlug(typeof(RigidbodyConstraints), "constraints_GetData", true, "constraints")]
		public GlyphDataPlug					constraintsPlug;
		/// <summary>
		/// Read fresh on every plug request from the connected body.
		/// </summary>
		public object constraints_GetData(){
			// Throws when no target is connected.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// The flags value may combine several frozen axes, and it is boxed as object.
			return _refTarget.constraints;
		}

				public override string GetTooltip() {
					return @"constraints

Controls which degrees of freedom are allowed for the simulation of this Rigidbody.

";
				}

	} //End of Class GlyphRigidbodyConstraints_Get
}  //End of Namespace
