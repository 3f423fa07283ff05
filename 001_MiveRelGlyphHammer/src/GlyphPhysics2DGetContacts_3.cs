using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetContacts_3Attribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]
	[GlyphNode(@"Physics/Physics2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (collider, colliders)")]
	public class GlyphPhysics2DGetContacts_3:GlyphOp
	{
		// The collider count is cached in retValue. The neighbouring colliders are written into
		// the caller's array.
		public GlyphPhysics2DGetContacts_3()
		{
		}
		
        /// <summary>
        ///	The variable that defines the data plug.
        /// </summary>
        public int retValue;
		
		/// <summary>
		/// Collider2D variable.
		/// </summary>
		public UnityEngine.Collider2D local_collider;	
		
        /// <summary>
        /// The Collider2D data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider", (string)null, false, true, false)]
        public GlyphDataSocket colliderSocket;
		
		/// <summary>
		/// Collider2D[] variable.
		/// </summary>
		public UnityEngine.Collider2D[] local_colliders;	
		
        /// <summary>
        /// The Collider2D[] data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "colliders", (string)null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket collidersSocket;

        /// <summary>
        ///	A regular GlyphDataPlug because this one does not need to regenerate data
        /// every time retrieved.  Instead, it passes data from retValue
        /// when retrieved.
        /// </summary>
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

		// Runs one query per execution into the array the caller supplies.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(colliderSocket.isItemActive)
			{
				local_collider = colliderSocket.GetData<UnityEngine.Collider2D>();
			}
			
			// Without a connection, local_colliders stays at its previous value, which is null if
			// it was never set. The array's length caps the result: with 3 slots and 5 touching
			// colliders, the count returned is 3.
			if(collidersSocket.isItemActive)
			{
				local_colliders = collidersSocket.GetData<UnityEngine.Collider2D[]>();
			}
			
			// Entries from index retValue onward are left over from earlier calls and should be
			// ignored.
			retValue = Physics2D.GetContacts(local_collider, local_colliders);
			
			return base.Execute(addl);
		}
				
		/// <summary>
		/// Function is retrieval function; retrieves the retValue objects. </summary>
		public object ResultGetData()
		{
			// Returns the count from the last run, or 0 before any run.
			return retValue;
		}
		
		public override string GetTooltip() {
			return "Int Physics2D.GetContacts(Collider2D collider, Collider2D[] colliders)\r\n\r\nRetrieves all colliders in contact with the collider.\r\n\r\ncolliderThe collider to retrieve contacts for.\r\ncollidersAn array of Collider2D used to receive the results.\r\nReturns the number of colliders placed in the colliders array.\r\n";
		}
	}
}
