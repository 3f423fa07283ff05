/*
 * Asks a Mask whether a screen point passes its raycast check and exposes the bool answer. Execute
 * requires the Mask socket to be active and throws GlyphInvalidDataException otherwise. The point
 * and camera sockets are optional, and each is read only when active. The call's result lands in
 * retValue, which ResultGetData hands to the result plug after Execute.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphExecutionPlug = MiveRel.GlyphHammer.GlyphExecutionPlug;
using GlyphOp = MiveRel.GlyphHammer.GlyphOp;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.Mask), typeof(UnityEngine.Vector2), typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("UI/Mask/IsRaycastLocationValid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsRaycastLocationValid (sp, eventCamera)")]
	public class GlyphMaskIsRaycastLocationValid : GlyphOp {

		public UnityEngine.UI.Mask _refTarget = default(UnityEngine.UI.Mask); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Mask), true, "Mask", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Defaults to the zero vector, so with the sp socket never active the point tested is (0,
		/// 0).
		/// </summary>
		public UnityEngine.Vector2 local_sp = default(UnityEngine.Vector2); 

		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "sp", identifier="local_sp")]
		public GlyphDataSocket spSocket;

		/// <summary>
		/// Null unless a camera has been supplied on this run or an earlier one.
		/// </summary>
		public UnityEngine.Camera local_eventCamera = default(UnityEngine.Camera); 

		[GlyphDataSocket(typeof(UnityEngine.Camera), true, "eventCamera")]
		public GlyphDataSocket eventCameraSocket;
		public bool retValue = default(bool); 

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Mask>();
			// Each optional input is checked on its own. An active sp with an inactive camera
			// pairs the new point with whatever camera the field kept from before.
			if (spSocket.isItemActive) {
				local_sp = spSocket.GetData<UnityEngine.Vector2>();
			}if (eventCameraSocket.isItemActive) {
				local_eventCamera = eventCameraSocket.GetData<UnityEngine.Camera>();
			}


			// call
			retValue = _refTarget.IsRaycastLocationValid(local_sp, local_eventCamera);


			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return @"Bool Mask.IsRaycastLocationValid(Vector2 sp, Camera eventCamera)

See:ICanvasRaycastFilter.

sp
eventCamera
";
		}
	}
}
