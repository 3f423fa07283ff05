/*
 * Calls GetContacts on a Collision2D when the node executes and keeps the returned count for an
 * int data plug. The caller supplies the receiving array through an optional array socket. The
 * count is produced only by Execute, so the result plug must be read after the node has run in the
 * current pass.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D),typeof(UnityEngine.ContactPoint2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(int)})]
	[GlyphNodeAttribute("Physics/Collision2D/GetContacts",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="GetContacts (contacts)")]
	public class GlyphCollision2DGetContacts:GlyphOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Keeps the last array received from the socket. When the socket is idle, this same array
		// is filled again.
		public UnityEngine.ContactPoint2D[] local_contacts;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ContactPoint2D[]),true,"contacts",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket contactsSocket;
		
		// Holds the count from the latest Execute, and 0 before the first run.
		public int retValue;
		[GlyphDataPlugAttribute(typeof(int),"ResultGetData",true,"Int32",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;
			// An idle socket keeps the previous array, so repeated runs refill that same buffer.
			if(contactsSocket.isItemActive)
			{
				local_contacts = contactsSocket.GetData<UnityEngine.ContactPoint2D[]>() ;
			}
			// With a 10-element array and 3 contacts, the first 3 entries are filled and retValue
			// becomes 3.
			retValue =  _refTarget.GetContacts(local_contacts);
		
			return base.Execute (addl);
		}
		
		// Returns the stored count without calling GetContacts, so it stays stale until Execute
		// runs again.
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return "Int Collision2D.GetContacts(ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points in for contacts between collider and otherCollider.\r\n\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n";
		}
	}
}
