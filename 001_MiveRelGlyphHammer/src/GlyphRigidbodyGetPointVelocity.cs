using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyGetPointVelocity finds the result of the function Rigidbody.GetPointVelocity. 
	///The velocity of the rigidbody at the point worldPoint in global space.
	///</summary>
	[GlyphNode("Physics/Rigidbody/GetPointVelocity", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="GetPointVelocity (worldPoint)")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphRigidbodyGetPointVelocity : GlyphOp
	{

		public Rigidbody 			_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 		_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public Vector3 				local_worldPoint;	//Passed in memberfunction variable worldPoint. 
		[GlyphDataSocket(typeof(Vector3), true, "worldPoint", nameof(local_worldPoint))]
		public GlyphDataSocket		worldPointSocket;

		public Vector3 							retValue; 		
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug 					result;
		/// <summary>
		/// Stores the velocity for the result plug; downstream reads see this run's value only.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// Without a connected point, the last stored worldPoint, zero at first, is sampled.
			if(worldPointSocket.isItemActive){
				local_worldPoint = worldPointSocket.GetData<Vector3>(); 
			}
			// worldPoint is in global space, not relative to the body.
			retValue = _refTarget.GetPointVelocity(local_worldPoint);
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the cached result, the zero vector until Execute has run.
		/// </summary>
		public object ResultGetData(){
			return retValue;
		}

				public override string GetTooltip() {
					return @"Vector3 Rigidbody.GetPointVelocity(Vector3 worldPoint)

The velocity of the rigidbody at the point worldPoint in global space.

worldPoint
";
				}

	} //End of Class GlyphRigidbodyGetPointVelocity
}  //End of Namespace
