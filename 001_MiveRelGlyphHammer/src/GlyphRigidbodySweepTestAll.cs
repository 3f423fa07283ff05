/*
 * Node that sweeps a Rigidbody along a direction and collects every hit. Execute resolves the
 * body, refreshes each of the three query inputs whose socket is active, calls SweepTestAll, and
 * stores the returned array. ResultGetData later hands that stored array to the output plug. The
 * array persists until the next execution, so reading the plug before any run yields null.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// RaycastHit[] Rigidbody.SweepTestAll(Vector3 direction, Float maxDistance, QueryTriggerInteraction queryTriggerInteraction)
	/// 
	/// Like Rigidbody.SweepTest, but returns all hits.
	/// directionThe direction into which to sweep the rigidbody.
	/// maxDistanceThe length of the sweep.
	/// queryTriggerInteractionSpecifies whether this query should hit Triggers.
	/// An array of all colliders hit in the sweep.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/SweepTestAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SweepTestAll (direction, maxDistance, queryTriggerInteraction)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody), typeof(UnityEngine.Vector3), typeof(System.Single), typeof(UnityEngine.QueryTriggerInteraction))]
	[GlyphSupportsSocket(typeof(UnityEngine.RaycastHit))]
	public class GlyphRigidbodySweepTestAll: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		/// <summary>
		/// Query inputs keep their last values. Before any input arrives, the direction is the zero
		/// vector, the distance is 0 and the trigger mode is the enum's default.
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
		/// Result of the most recent sweep, replaced as a whole on each execution.
		/// </summary>
		public UnityEngine.RaycastHit[] retValue;
		[GlyphDataPlug(typeof(UnityEngine.RaycastHit[]), "ResultGetData", true, "RaycastHit", true, false)]
		public GlyphDataPlug result;

		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// Each input is refreshed on its own, so wiring only maxDistance reuses the earlier
			// direction and trigger mode; for example, direction (0,0,1) from a previous run with
			// a new distance of 5 sweeps 5 units along z.
			if( directionSocket.isItemActive == true )
				local_direction = directionSocket.GetData<UnityEngine.Vector3>();
			if( maxDistanceSocket.isItemActive == true )
				local_maxDistance = maxDistanceSocket.GetData<System.Single>();
			if( queryTriggerInteractionSocket.isItemActive == true )
				local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<UnityEngine.QueryTriggerInteraction>();
			
			// The sweep runs here, before base execution, so nodes triggered afterwards can
			// already read the hits.
			retValue = _refTarget.SweepTestAll(local_direction, local_maxDistance, local_queryTriggerInteraction);

			return base.Execute( addl );
		}
	
		
		/// <summary>
		/// Returns the cached array without sweeping again; its contents reflect the inputs of the
		/// latest Execute.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		
		
		public override string GetTooltip()
		{
			return "RaycastHit[] Rigidbody.SweepTestAll(Vector3 direction, Float maxDistance, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nLike Rigidbody.SweepTest, but returns all hits.\r\n\r\ndirectionThe direction into which to sweep the rigidbody.\r\nmaxDistanceThe length of the sweep.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\nAn array of all colliders hit in the sweep.\r\n";
		}
	}

}
