using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyCenterOfMass_Get implements the Glyph functionality of of Rigidbody.get_centerOfMass. 
	///The center of mass relative to the transform's origin.
	///</summary>
	[GlyphNode("Physics/Rigidbody/CenterOfMass", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="CenterOfMass_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphRigidbodyCenterOfMass_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//centerOfMass
		[GlyphDataPlug(typeof(Vector3), "centerOfMass_GetData", true, "centerOfMass")]
		public GlyphDataPlug					centerOfMassPlug;
		/// <summary>
		/// Runs each time the plug is read, so the result reflects the body at read time rather
		/// than a cached value.
		/// </summary>
		public object centerOfMass_GetData(){
			// Throws when no Rigidbody is connected; there is no default value to return instead.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// The Vector3 is boxed to object because plugs return untyped data.
			return _refTarget.centerOfMass;
		}

				public override string GetTooltip() {
					return @"centerOfMass

The center of mass relative to the transform's origin.

";
				}

	} //End of Class GlyphRigidbodyCenterOfMass_Get
}  //End of Namespace
