/*
 * Exposes single properties of a Unity Canvas as graph nodes, one class per direction. Each _Get
 * class derives from GlyphNoOp and hands the property's current value out through a data plug.
 * Each setter class derives from GlyphOp and writes a value into the property when it is executed.
 * Every class gets its Canvas the same way, from a socket that must be active, and otherwise
 * throws GlyphInvalidDataException naming that socket. Setters take the new value from their value
 * socket when it is active, else reuse the value already in their public local_ field, then hand
 * control to base.Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// The setter node for Canvas.overrideSorting. Its node path matches the path pattern used by
	/// the get/set pairs below, and functionSignature ends in _Set, which is how each set class is
	/// marked apart from its _Get partner.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/OverrideSorting", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverrideSorting_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(Boolean))]
	public class GlyphCanvasOverrideSorting : GlyphOp {

		/// <summary>
		/// Holds the Canvas read during the most recent Execute. It is overwritten on every run, so
		/// it only reflects the last successful resolution, not a value chosen in advance.
		/// </summary>
		public Canvas _refTarget;
		/// <summary>
		/// The Canvas input. Execute treats it as required: when it is inactive the node throws
		/// instead of falling back to _refTarget.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// The fallback value, and also the memory of the last value read. If overrideSortingSocket
		/// was active on one run and inactive on the next, the second run writes the value read on
		/// the first. A bool field that was never written is false.
		/// </summary>
		public bool local_overrideSorting;
		/// <summary>
		/// The fourth argument names local_overrideSorting, the field this socket is paired with
		/// and the one Execute fills from it.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(bool), true, "overrideSorting", "local_overrideSorting", false, true, false)] public GlyphDataSocket overrideSortingSocket;

		/// <summary>
		/// Steps run in a fixed order: resolve the Canvas, resolve the value, assign, then
		/// continue. A missing Canvas throws before the value socket is read, so neither
		/// local_overrideSorting nor the Canvas changes and base.Execute is not reached.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			// An inactive Canvas socket is an error rather than a no-op, because the assignment
			// below has no object to act on without it.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Only an active socket replaces the stored value. Example: true arrives on the first
			// run and the socket is unplugged before the second; the second run still sets
			// overrideSorting to true.
			if (overrideSortingSocket.isItemActive) { local_overrideSorting = overrideSortingSocket.GetData<bool>(); }

			// The Canvas returned by GetData is not checked here, so a null result fails at this
			// property access rather than at the socket check.
			_refTarget.overrideSorting = local_overrideSorting; 
			
			// Returning the base result lets GlyphOp pick the execution plugs that follow this
			// node. That only happens after the property has been written.
			return base.Execute(addl);
		}

		/// <summary>
		/// Builds the tooltip as lines joined by \r\n: the property name, a blank line, a
		/// description and a trailing line break. The final empty string adds nothing to the
		/// result.
		/// </summary>
		public override string GetTooltip() {
            return "overrideSorting\r\n" +
                   "\r\n" +
                   "Override the sorting of canvas.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter node for Canvas.pixelPerfect. It shares its node path with
	/// GlyphCanvasPixelPerfect below; only the _Get functionSignature and the base class differ.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/PixelPerfect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelPerfect_Get")]
	[GlyphSupportsSocket(typeof(Boolean))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasPixelPerfect_Get : GlyphNoOp {

		/// <summary>
		/// Caches the Canvas resolved by the last pixelPerfect_GetData call; every read replaces
		/// it.
		/// </summary>
		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// The plug refers to its data method through nameof, so renaming pixelPerfect_GetData
		/// keeps this reference in step. The declared type bool matches what the method returns.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(bool), nameof(pixelPerfect_GetData), true, "pixelPerfect", false, false)]		
		public GlyphDataPlug pixelPerfectPlug;

		/// <summary>
		/// Resolves the Canvas afresh on each call, so the value always comes from whatever the
		/// socket currently supplies rather than from a cached object. The bool is boxed into
		/// object on return.
		/// </summary>
		public System.Object pixelPerfect_GetData() {
			// Uses the same required-socket rule as the setters: an inactive Canvas socket throws
			// GlyphInvalidDataException instead of returning a default.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Reads the live property, so the result reflects any change made to the Canvas since
			// the previous read.
			return _refTarget.pixelPerfect;
		}

		public override string GetTooltip() {
            return "pixelPerfect\r\n" +
                   "\r\n" +
                   "Force elements in the canvas to be aligned with pixels. Only applies with renderMode is Screen Space.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter partner of GlyphCanvasPixelPerfect_Get. It follows the same resolve, assign and
	/// continue order as GlyphCanvasOverrideSorting.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/PixelPerfect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelPerfect_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(Boolean))]
	public class GlyphCanvasPixelPerfect : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// Keeps the last pixelPerfect value read from its socket; an inactive socket leaves it as
		/// is and it is written again.
		/// </summary>
		public bool local_pixelPerfect;
		[GlyphDataSocketAttribute(typeof(bool), true, "pixelPerfect", "local_pixelPerfect", false, true, false)] public GlyphDataSocket pixelPerfectSocket;

		/// <summary>
		/// The Canvas is resolved first, so a missing target throws before pixelPerfectSocket is
		/// consulted and local_pixelPerfect keeps its earlier value.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Example: a run with the socket active and carrying false stores false; later runs
			// without the socket keep writing false.
			if (pixelPerfectSocket.isItemActive) { local_pixelPerfect = pixelPerfectSocket.GetData<bool>(); }

			// Writes the value unconditionally, even when it equals the property's current value.
			_refTarget.pixelPerfect = local_pixelPerfect; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "pixelPerfect\r\n" +
                   "\r\n" +
                   "Force elements in the canvas to be aligned with pixels. Only applies with renderMode is Screen Space.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.pixelRect, which has no setter class in this file; its data plug
	/// carries a UnityEngine.Rect.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/PixelRect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelRect_Get")]
	[GlyphSupportsSocket(typeof(Rect))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasPixelRect_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(Rect), nameof(pixelRect_GetData), true, "pixelRect", false, false)]		
		public GlyphDataPlug pixelRectPlug;

		/// <summary>
		/// Like the other getters, this resolves the Canvas on every call and boxes the Rect struct
		/// into object on return.
		/// </summary>
		public System.Object pixelRect_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Returns the Rect read at call time; the value is not stored on the node.
			return _refTarget.pixelRect;
		}

		/// <summary>
		/// This tooltip ends with the \r\n line without the trailing empty string the other
		/// tooltips add; the resulting text has the same shape.
		/// </summary>
		public override string GetTooltip() {
            return "pixelRect\r\n" +
                   "\r\n" +
                   "Get the render rect for the Canvas.\r\n" +
                   "\r\n";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.planeDistance; it pairs with GlyphCanvasPlaneDistance by node path.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/PlaneDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlaneDistance_Get")]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasPlaneDistance_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(float), nameof(planeDistance_GetData), true, "planeDistance", false, false)]		
		public GlyphDataPlug planeDistancePlug;

		/// <summary>
		/// Throws when the Canvas socket is inactive; otherwise reads the property and boxes the
		/// float into object.
		/// </summary>
		public System.Object planeDistance_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			return _refTarget.planeDistance;
		}

		public override string GetTooltip() {
            return "planeDistance\r\n" +
                   "\r\n" +
                   "How far away from the camera is the Canvas generated.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter for Canvas.planeDistance; it takes a float from its socket or from
	/// local_planeDistance.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/PlaneDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlaneDistance_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(float))]
	public class GlyphCanvasPlaneDistance : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// Starts at 0 until a socket value is read. After that it holds the last value read, for
		/// example 2.5, which later socketless runs keep writing.
		/// </summary>
		public float local_planeDistance;
		[GlyphDataSocketAttribute(typeof(float), true, "planeDistance", "local_planeDistance", false, true, false)] public GlyphDataSocket planeDistanceSocket;

		/// <summary>
		/// The same ordering rule holds here: Canvas first, value second, write third, base.Execute
		/// last; an exception at any step skips the rest.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// The float from the socket replaces the stored value only while the socket is active.
			if (planeDistanceSocket.isItemActive) { local_planeDistance = planeDistanceSocket.GetData<float>(); }

			_refTarget.planeDistance = local_planeDistance; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "planeDistance\r\n" +
                   "\r\n" +
                   "How far away from the camera is the Canvas generated.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.referencePixelsPerUnit, paired by node path with the setter below.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/ReferencePixelsPerUnit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReferencePixelsPerUnit_Get")]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasReferencePixelsPerUnit_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(float), nameof(referencePixelsPerUnit_GetData), true, "referencePixelsPerUnit", false, false)]		
		public GlyphDataPlug referencePixelsPerUnitPlug;

		/// <summary>
		/// Resolves the Canvas afresh and returns the current float value boxed as object.
		/// </summary>
		public System.Object referencePixelsPerUnit_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			return _refTarget.referencePixelsPerUnit;
		}

		public override string GetTooltip() {
            return "referencePixelsPerUnit\r\n" +
                   "\r\n" +
                   "The number of pixels per unit that is considered the default.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter for Canvas.referencePixelsPerUnit.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/ReferencePixelsPerUnit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReferencePixelsPerUnit_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(float))]
	public class GlyphCanvasReferencePixelsPerUnit : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// The stored fallback: 0 before any socket value arrives, otherwise the last value read
		/// from referencePixelsPerUnitSocket.
		/// </summary>
		public float local_referencePixelsPerUnit;
		[GlyphDataSocketAttribute(typeof(float), true, "referencePixelsPerUnit", "local_referencePixelsPerUnit", false, true, false)] public GlyphDataSocket referencePixelsPerUnitSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// When the socket is inactive, this step is skipped and the assignment below uses the
			// stored value.
			if (referencePixelsPerUnitSocket.isItemActive) { local_referencePixelsPerUnit = referencePixelsPerUnitSocket.GetData<float>(); }

			_refTarget.referencePixelsPerUnit = local_referencePixelsPerUnit; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "referencePixelsPerUnit\r\n" +
                   "\r\n" +
                   "The number of pixels per unit that is considered the default.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.renderMode. The plug type is the RenderMode enum, so it is handed out
	/// boxed as that enum, not as an int.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/RenderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderMode_Get")]
	[GlyphSupportsSocket(typeof(RenderMode))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasRenderMode_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(RenderMode), nameof(renderMode_GetData), true, "renderMode", false, false)]		
		public GlyphDataPlug renderModePlug;

		/// <summary>
		/// Throws on an inactive Canvas socket; otherwise returns the current render mode.
		/// </summary>
		public System.Object renderMode_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Reads the enum value at call time, so a render mode changed by a setter node is
			// visible on the next read.
			return _refTarget.renderMode;
		}

		public override string GetTooltip() {
            return "renderMode\r\n" +
                   "\r\n" +
                   "Is the Canvas in World or Overlay mode?\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter for Canvas.renderMode; it takes a RenderMode value from its socket or from
	/// local_renderMode.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/RenderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderMode_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(RenderMode))]
	public class GlyphCanvasRenderMode : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// Until a socket value is read, this holds the enum's zero value, which is what the first
		/// socketless run writes.
		/// </summary>
		public RenderMode local_renderMode;
		[GlyphDataSocketAttribute(typeof(RenderMode), true, "renderMode", "local_renderMode", false, true, false)] public GlyphDataSocket renderModeSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// GetData is asked for RenderMode directly, matching the socket's declared type.
			if (renderModeSocket.isItemActive) { local_renderMode = renderModeSocket.GetData<RenderMode>(); }

			_refTarget.renderMode = local_renderMode; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "renderMode\r\n" +
                   "\r\n" +
                   "Is the Canvas in World or Overlay mode?\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.renderOrder, which has no setter class in this file; the plug is typed
	/// int.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/RenderOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderOrder_Get")]
	[GlyphSupportsSocket(typeof(Int32))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasRenderOrder_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(int), nameof(renderOrder_GetData), true, "renderOrder", false, false)]		
		public GlyphDataPlug renderOrderPlug;

		public System.Object renderOrder_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Reads renderOrder from the Canvas resolved just above and boxes it as object.
			return _refTarget.renderOrder;
		}

		public override string GetTooltip() {
            return "renderOrder\r\n" +
                   "\r\n" +
                   "The render order in which the canvas is being emitted to the scene.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.rootCanvas. Its output plug is itself a Canvas, so it can feed the
	/// Canvas socket of any other node in this file.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/RootCanvas", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RootCanvas_Get")]
	[GlyphSupportsSocket(typeof(Canvas))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasRootCanvas_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(Canvas), nameof(rootCanvas_GetData), true, "rootCanvas", false, false)]		
		public GlyphDataPlug rootCanvasPlug;

		public System.Object rootCanvas_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Returns the Canvas reference unboxed, since Canvas is a reference type; it is not
			// copied.
			return _refTarget.rootCanvas;
		}

		public override string GetTooltip() {
            return "rootCanvas\r\n" +
                   "\r\n" +
                   "Returns the Canvas closest to root, by checking through each parent and returning the last canvas found. If no other canvas is found then the canvas will return itself.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.scaleFactor, paired by node path with GlyphCanvasScaleFactor.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/ScaleFactor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ScaleFactor_Get")]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasScaleFactor_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(float), nameof(scaleFactor_GetData), true, "scaleFactor", false, false)]		
		public GlyphDataPlug scaleFactorPlug;

		public System.Object scaleFactor_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			return _refTarget.scaleFactor;
		}

		public override string GetTooltip() {
            return "scaleFactor\r\n" +
                   "\r\n" +
                   "Used to scale the entire canvas, while still making it fit the screen. Only applies with renderMode is Screen Space.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter for Canvas.scaleFactor.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/ScaleFactor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ScaleFactor_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(float))]
	public class GlyphCanvasScaleFactor : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// Holds the last scaleFactor read from its socket, or 0 if none has been read yet; that is
		/// the value a socketless run writes.
		/// </summary>
		public float local_scaleFactor;
		[GlyphDataSocketAttribute(typeof(float), true, "scaleFactor", "local_scaleFactor", false, true, false)] public GlyphDataSocket scaleFactorSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Only an active socket updates the stored factor; example: 1.5 read once keeps being
			// written on later runs without the socket.
			if (scaleFactorSocket.isItemActive) { local_scaleFactor = scaleFactorSocket.GetData<float>(); }

			_refTarget.scaleFactor = local_scaleFactor; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "scaleFactor\r\n" +
                   "\r\n" +
                   "Used to scale the entire canvas, while still making it fit the screen. Only applies with renderMode is Screen Space.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.sortingLayerID, returned as an int through its plug.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/SortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingLayerID_Get")]
	[GlyphSupportsSocket(typeof(Int32))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasSortingLayerID_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(int), nameof(sortingLayerID_GetData), true, "sortingLayerID", false, false)]		
		public GlyphDataPlug sortingLayerIDPlug;

		public System.Object sortingLayerID_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			return _refTarget.sortingLayerID;
		}

		public override string GetTooltip() {
            return "sortingLayerID\r\n" +
                   "\r\n" +
                   "Unique ID of the Canvas' sorting layer.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter for Canvas.sortingLayerID.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/SortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingLayerID_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(Int32))]
	public class GlyphCanvasSortingLayerID : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// An int fallback: 0 until a socket value is read, then the last ID read.
		/// </summary>
		public int local_sortingLayerID;
		[GlyphDataSocketAttribute(typeof(int), true, "sortingLayerID", "local_sortingLayerID", false, true, false)] public GlyphDataSocket sortingLayerIDSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Reads the ID as int only when the socket is active; otherwise the stored ID is
			// reused.
			if (sortingLayerIDSocket.isItemActive) { local_sortingLayerID = sortingLayerIDSocket.GetData<int>(); }

			_refTarget.sortingLayerID = local_sortingLayerID; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "sortingLayerID\r\n" +
                   "\r\n" +
                   "Unique ID of the Canvas' sorting layer.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.sortingLayerName; its plug carries a string.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/SortingLayerName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingLayerName_Get")]
	[GlyphSupportsSocket(typeof(String))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasSortingLayerName_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(string), nameof(sortingLayerName_GetData), true, "sortingLayerName", false, false)]		
		public GlyphDataPlug sortingLayerNamePlug;

		public System.Object sortingLayerName_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Returns the string reference held by the Canvas property at call time.
			return _refTarget.sortingLayerName;
		}

		public override string GetTooltip() {
            return "sortingLayerName\r\n" +
                   "\r\n" +
                   "Name of the Canvas' sorting layer.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter for Canvas.sortingLayerName.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/SortingLayerName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingLayerName_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(String))]
	public class GlyphCanvasSortingLayerName : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// A reference-type field: it is null until set, so a run with no active socket and no
		/// earlier value writes null into sortingLayerName.
		/// </summary>
		public string local_sortingLayerName;
		[GlyphDataSocketAttribute(typeof(string), true, "sortingLayerName", "local_sortingLayerName", false, true, false)] public GlyphDataSocket sortingLayerNameSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// An active socket replaces the stored name; otherwise the last name read is reused.
			if (sortingLayerNameSocket.isItemActive) { local_sortingLayerName = sortingLayerNameSocket.GetData<string>(); }

			_refTarget.sortingLayerName = local_sortingLayerName; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "sortingLayerName\r\n" +
                   "\r\n" +
                   "Name of the Canvas' sorting layer.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.sortingOrder, paired with the setter below.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/SortingOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingOrder_Get")]
	[GlyphSupportsSocket(typeof(Int32))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasSortingOrder_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(int), nameof(sortingOrder_GetData), true, "sortingOrder", false, false)]		
		public GlyphDataPlug sortingOrderPlug;

		public System.Object sortingOrder_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			return _refTarget.sortingOrder;
		}

		public override string GetTooltip() {
            return "sortingOrder\r\n" +
                   "\r\n" +
                   "Canvas' order within a sorting layer.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The setter for Canvas.sortingOrder, which follows the same order of steps as every other
	/// setter here.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/SortingOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingOrder_Set")]
	[GlyphSupportsPlug(typeof(Canvas), typeof(Int32))]
	public class GlyphCanvasSortingOrder : GlyphOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		            
		/// <summary>
		/// Holds 0 until a socket value is read, then the last order value read.
		/// </summary>
		public int local_sortingOrder;
		[GlyphDataSocketAttribute(typeof(int), true, "sortingOrder", "local_sortingOrder", false, true, false)] public GlyphDataSocket sortingOrderSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Example: 5 read on one run is stored; a later run with the socket inactive writes 5
			// again.
			if (sortingOrderSocket.isItemActive) { local_sortingOrder = sortingOrderSocket.GetData<int>(); }

			_refTarget.sortingOrder = local_sortingOrder; 
			
			return base.Execute(addl);
		}

		public override string GetTooltip() {
            return "sortingOrder\r\n" +
                   "\r\n" +
                   "Canvas' order within a sorting layer.\r\n" +
                   "\r\n" +
                   "";
        }
	}
	
	/// <summary>
	/// The getter for Canvas.targetDisplay, which has no setter class in this file; the plug is
	/// typed int.
	/// </summary>
	[GlyphNodeAttribute("UI/Canvas/TargetDisplay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetDisplay_Get")]
	[GlyphSupportsSocket(typeof(Int32))]
	[GlyphSupportsPlug(typeof(Canvas))]
	public class GlyphCanvasTargetDisplay_Get : GlyphNoOp {

		public Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(Canvas), true, "Canvas", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(int), nameof(targetDisplay_GetData), true, "targetDisplay", false, false)]		
		public GlyphDataPlug targetDisplayPlug;

		public System.Object targetDisplay_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			else { _refTarget = _refTargetSocket.GetData<Canvas>(); }
			
			// Throws earlier if the Canvas socket is inactive; here it reads the display index and
			// boxes it as object.
			return _refTarget.targetDisplay;
		}

		/// <summary>
		/// Uses the same tooltip layout as the other nodes: the property name, a blank line, then
		/// the description.
		/// </summary>
		public override string GetTooltip() {
            return "targetDisplay\r\n" +
                   "\r\n" +
                   "For Overlay mode, display index on which the UI canvas will appear.\r\n" +
                   "\r\n" +
                   "";
        }
	}
}
