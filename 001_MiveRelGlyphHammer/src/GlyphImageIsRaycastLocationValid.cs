/*
 * Calls Image.IsRaycastLocationValid as an executable node and publishes the answer as a bool data
 * plug. Execute gathers the Image, an optional screen point and an optional camera, stores the
 * test result in retValue, then hands control to the base Execute. ResultGetData only returns that
 * stored value, so Execute must run before the result is read.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ), typeof( Vector2 ), typeof( Camera ) )]
	[GlyphSupportsSocket( typeof( bool ) )]
	[GlyphNode( "UI/Image/IsRaycastLocationValid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsRaycastLocationValid (screenPoint, eventCamera)" )]
	public class GlyphImageIsRaycastLocationValid : GlyphOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;
		


		[GlyphDataSocket(typeof(Vector2), true, "screenPoint", "local_screenPoint", false, true, false)]
		public GlyphDataSocket screenPointSocket;
		public Vector2 local_screenPoint;
		[GlyphDataSocket(typeof(Camera), true, "eventCamera", null, false, true, false)]
		public GlyphDataSocket eventCameraSocket;
		public Camera local_eventCamera;

		public bool retValue;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			


			// Both inputs are optional. An inactive socket leaves the previous local value in
			// place rather than resetting it, so a camera supplied on an earlier run is used
			// again.
			if( screenPointSocket.isItemActive )
			{
				local_screenPoint = screenPointSocket.GetData<Vector2>();
			}
			if( eventCameraSocket.isItemActive )
			{
				local_eventCamera = eventCameraSocket.GetData<Camera>();
			}

			retValue = _refTarget.IsRaycastLocationValid( local_screenPoint, local_eventCamera );

			return base.Execute( addl );
		}
		/// <summary>
		/// Returns whatever the last Execute stored and recomputes nothing. Reading the plug before
		/// Execute yields the field's prior value.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return (  "Bool Image.IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)\r\n" + "\r\nSee:ICanvasRaycastFilter." + "\r\n\r\nscreenPoint\r\neventCamera\r\n"  );
		}
	}
}
