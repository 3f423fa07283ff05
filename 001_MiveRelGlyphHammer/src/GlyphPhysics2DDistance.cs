using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DDistanceAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.ColliderDistance2D)})]
	[GlyphNode(@"Physics/Physics2D/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance (colliderA, colliderB)")]
	public class GlyphPhysics2DDistance:GlyphOp
	{
		// Collider state lives in the public fields below. The result is cached in retValue.
		public GlyphPhysics2DDistance()
		{
		}
		
        /// <summary>
        ///	The variable that defines the data plug.
        /// </summary>
        public UnityEngine.ColliderDistance2D retValue;
		
		/// <summary>
		/// Collider2D variable.
		/// </summary>
		public UnityEngine.Collider2D local_colliderA;	
		
        /// <summary>
        /// The Collider2D data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "colliderA", (string)null, false, true, false)]
        public GlyphDataSocket colliderASocket;
		
		/// <summary>
		/// Collider2D variable.
		/// </summary>
		public UnityEngine.Collider2D local_colliderB;	
		
        /// <summary>
        /// The Collider2D data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "colliderB", (string)null, false, true, false)]
        public GlyphDataSocket colliderBSocket;

        /// <summary>
        ///	A regular GlyphDataPlug because this one does not need to regenerate data
        /// every time retrieved.  Instead, it passes data from retValue
        /// when retrieved.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.ColliderDistance2D), "ResultGetData", true, "ColliderDistance2D", false, false)]
        public GlyphDataPlug result;

		// Runs the distance query once per execution. Its output is held until the next run.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// Neither collider socket names a backing field, so no inline value is offered. An
			// unconnected collider stays at its earlier value, which is null if it was never set,
			// and is passed on unchanged.
			if(colliderASocket.isItemActive)
			{
				local_colliderA = colliderASocket.GetData<UnityEngine.Collider2D>();
			}
			
			if(colliderBSocket.isItemActive)
			{
				local_colliderB = colliderBSocket.GetData<UnityEngine.Collider2D>();
			}
			
			// The result is cached here so that pulling the output plug repeatedly does not query
			// again.
			retValue = Physics2D.Distance(local_colliderA, local_colliderB);
			
			return base.Execute(addl);
		}
				
		/// <summary>
		/// Function is retrieval function; retrieves the retValue objects. </summary>
		public object ResultGetData()
		{
			// Returns the result of the last Execute, or default(ColliderDistance2D) if Execute
			// has not run yet.
			return retValue;
		}
		
		// In the parameter lines, each name runs straight into its description with no separator.
		public override string GetTooltip() {
			return "ColliderDistance2D Physics2D.Distance(Collider2D colliderA, Collider2D colliderB)\r\n\r\nCalculates the minimum distance between two colliders.\r\n\r\ncolliderAA collider used to calculate the minimum distance against colliderB.\r\ncolliderBA collider used to calculate the minimum distance against colliderA.\r\nThe minimum distance between colliderA and colliderB.\r\n";
		}
	}
}
