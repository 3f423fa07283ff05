using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Bool Rigidbody.SweepTest(Vector3 direction, RaycastHit& hitInfo, Float maxDistance, QueryTriggerInteraction queryTriggerInteraction)
	/// 
	/// Tests if a rigidbody would collide with anything, if it was moved through the scene.
	/// directionThe direction into which to sweep the rigidbody.
	/// hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit (See Also: RaycastHit).
	/// maxDistanceThe length of the sweep.
	/// queryTriggerInteractionSpecifies whether this query should hit Triggers.
	/// True when the rigidbody sweep intersects any collider, otherwise false.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/SweepTest", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SweepTest (direction, hitInfo, maxDistance, queryTriggerInteraction)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody), typeof(UnityEngine.Vector3), typeof(System.Single), typeof(UnityEngine.QueryTriggerInteraction))]
	[GlyphSupportsSocket(typeof(UnityEngine.RaycastHit), typeof(System.Boolean))]
	public class GlyphRigidbodySweepTest: GlyphOp
	{

		/// <summary>
		/// Filled from the priority Rigidbody socket. Every other input is optional.
		/// </summary>
		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		/// <summary>
		/// Each local_ input keeps its previous value when its socket is inactive. A fresh node
		/// with nothing connected sweeps along a zero vector for a zero distance.
		/// </summary>
		public UnityEngine.Vector3 local_direction;
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;		
		public System.Single local_maxDistance;
		[GlyphDataSocket(typeof(System.Single), true, "maxDistance", "local_maxDistance", false, true, false)]
		public GlyphDataSocket maxDistanceSocket;		
		public UnityEngine.QueryTriggerInteraction local_queryTriggerInteraction;
		[GlyphDataSocket(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
		public GlyphDataSocket queryTriggerInteractionSocket;		
		/// <summary>
		/// Written by every Execute through the out argument. It holds meaningful hit data only
		/// when retValue is true.
		/// </summary>
		public UnityEngine.RaycastHit hitInfoValue;
		[GlyphDataPlug(typeof(UnityEngine.RaycastHit), "hitInfoGetData", true, "hitInfo", false, false)]
		public GlyphDataPlug hitInfoPlug;
		/// <summary>
		/// Both outputs hold results from the most recent Execute. A pull before the first run
		/// returns default values: false and an empty RaycastHit.
		/// </summary>
		public System.Boolean retValue;
		[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		
		/// <summary>
		/// The target must be connected. Direction, distance and trigger mode fall back to their
		/// stored values when their sockets are inactive.
		/// </summary>
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			if( directionSocket.isItemActive == true )
				local_direction = directionSocket.GetData<UnityEngine.Vector3>();
			if( maxDistanceSocket.isItemActive == true )
				local_maxDistance = maxDistanceSocket.GetData<System.Single>();
			if( queryTriggerInteractionSocket.isItemActive == true )
				local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<UnityEngine.QueryTriggerInteraction>();
			
			// The call writes hitInfoValue and retValue together, so the two plugs always describe
			// the same sweep.
			retValue = _refTarget.SweepTest(local_direction, out hitInfoValue, local_maxDistance, local_queryTriggerInteraction);

			// The base call runs after the sweep, so nodes downstream can read both outputs from
			// this run.
			return base.Execute( addl );
		}
	
		
		/// <summary>
		/// Returns the cached hit without sweeping again. Pulling it twice between runs gives the
		/// same result.
		/// </summary>
		public object hitInfoGetData()
		{
			return hitInfoValue;
		}
		
		
		/// <summary>
		/// Returns the cached result. True means the sweep hit a collider within maxDistance.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		
		
		public override string GetTooltip()
		{
			return "Bool Rigidbody.SweepTest(Vector3 direction, RaycastHit& hitInfo, Float maxDistance, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nTests if a rigidbody would collide with anything, if it was moved through the scene.\r\n\r\ndirectionThe direction into which to sweep the rigidbody.\r\nhitInfoIf true is returned, hitInfo will contain more information about where the collider was hit (See Also: RaycastHit).\r\nmaxDistanceThe length of the sweep.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\nTrue when the rigidbody sweep intersects any collider, otherwise false.\r\n";
		}
	}

}
