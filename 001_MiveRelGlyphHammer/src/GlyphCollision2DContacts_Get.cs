/*
 * Exposes the contacts property of a Collision2D through an array data plug of ContactPoint2D. The
 * array is fetched on demand whenever the plug's data method is called, with no execution step.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.ContactPoint2D)})]
	[GlyphNodeAttribute("Physics/Collision2D/Contacts",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Contacts_Get")]
	public class GlyphCollision2DContacts_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.ContactPoint2D),"contacts_GetData",true,"contacts",false,false,isArrayConnector=true)]
		public GlyphDataPlug contactsPlug;
		
		
		// Reads the property again on every call rather than caching the array, so each pull
		// yields the collision's current contacts. An inactive socket raises
		// GlyphInvalidDataException.
		public object contacts_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.contacts;
		}
		
		public override string GetTooltip()
		{
			return "contacts\r\n\r\nThe specific points of contact with the incoming Collider2D.  You should avoid using this as it produces memory garbage.  Use GetContacts instead.\r\n\r\n";
		}

	}
}
