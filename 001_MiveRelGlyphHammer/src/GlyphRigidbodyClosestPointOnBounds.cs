using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyClosestPointOnBounds finds the result of the function Rigidbody.ClosestPointOnBounds. 
	///The closest point to the bounding box of the attached colliders.
	///</summary>
	[GlyphNode("Physics/Rigidbody/ClosestPointOnBounds", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="ClosestPointOnBounds (position)")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphRigidbodyClosestPointOnBounds : GlyphOp
	{

		public Rigidbody 			_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 		_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public Vector3 				local_position;		//Passed in memberfunction variable position. 
		[GlyphDataSocket(typeof(Vector3), true, "position", nameof(local_position))]
		public GlyphDataSocket		positionSocket;

		public Vector3 							retValue; 		
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug 					result;
		/// <summary>
		/// Computes once per execution and stores the result; the result plug only returns what
		/// this last run stored.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// With no position connected, the previous position (zero at first) is used as the
			// query point.
			if(positionSocket.isItemActive){
				local_position = positionSocket.GetData<Vector3>(); 
			}
			retValue = _refTarget.ClosestPointOnBounds(local_position);
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the value from the most recent Execute, so reading before any run gives the
		/// default zero vector.
		/// </summary>
		public object ResultGetData(){
			return retValue;
		}

				public override string GetTooltip() {
					return @"Vector3 Rigidbody.ClosestPointOnBounds(Vector3 position)

The closest point to the bounding box of the attached colliders.

position
";
				}

	} //End of Class GlyphRigidbodyClosestPointOnBounds
}  //End of Namespace
