using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyConstraints implements the Glyph functionality of of Rigidbody.set_constraints. 
	///Controls which degrees of freedom are allowed for the simulation of this Rigidbody.
	///</summary>
	[GlyphNode("Physics/Rigidbody/Constraints", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="Constraints_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(RigidbodyConstraints))]
	public class GlyphRigidbodyConstraints : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public RigidbodyConstraints 							local_constraints;			//Passed in memberfunction variable constraints. 
		[GlyphDataSocket(typeof(RigidbodyConstraints), true, "constraints", nameof(local_constraints))]
		public GlyphDataSocket					constraintsSocket;
		/// <summary>
		/// Target is validated first so no constraint is applied without a body.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// An unconnected socket reuses the stored value, so the body's constraints are
			// replaced by whatever the field holds, zero by default.
			if(constraintsSocket.isItemActive){
				local_constraints = constraintsSocket.GetData<RigidbodyConstraints>(); 
			}
			// This replaces every constraint flag at once rather than adding to the existing ones.
			_refTarget.constraints = local_constraints;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"constraints

Controls which degrees of freedom are allowed for the simulation of this Rigidbody.

";
				}

	} //End of Class GlyphRigidbodyConstraints
}  //End of Namespace
