/*
 * Exposes the fields of Unity's Touch struct as GlyphHammer graph nodes, one class per node.
 * Classes ending in _Get derive from GlyphNoOp. Each publishes one data plug whose method pulls a
 * Touch from the priority socket and returns a single property boxed as object. The other classes
 * derive from GlyphOp. Their Execute pulls the Touch, optionally pulls a new value from a second
 * socket, writes that value into the node's own copy, then hands control to the base class, and
 * their result plug returns that modified copy. Plugs and sockets are bound to methods and fields
 * through name strings in their attributes.
 */
using System;
using UnityEngine;
using Random = System.Random;
using Object = System.Object;
using Behaviour = System.Object;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
/// <summary>
/// Setter node for deltaPosition. The supported plug types list both the Touch that passes through
/// and the Vector2 being written, and functionSignature marks it as the Set variant.
/// </summary>
[GlyphNode("Touch/DeltaPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeltaPosition_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(Vector2)})]
public class GlyphTouchDeltaPosition: GlyphOp
{	
	// Working copy of the incoming Touch. Touch is a struct, so the assignment in Execute changes
	// only this copy and never the value held by the upstream node.
	public Touch _refTarget;
	// This is the required input, and Execute throws GlyphInvalidDataException when it is
	// inactive.
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	// Returns the copy after Execute has written into it. If it is read before any Execute has
	// run, it holds a default Touch.
	public object ResultGetData() { return _refTarget; }
	// Binds to ResultGetData through its name string, so renaming that method means updating this
	// argument as well.
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	// The value written into the Touch persists between runs. When the deltaPosition socket is
	// inactive, Execute writes again the last value it received, or Vector2.zero if none has
	// arrived yet.
	public Vector2 local_deltaPosition;
	// The fourth argument repeats the name of the field above as a string, so the two must stay in
	// step when either is renamed.
	[GlyphDataSocket(typeof(Vector2), true, "deltaPosition", "local_deltaPosition", false, true, false)]
	public GlyphDataSocket deltaPositionSocket;
	
	// The steps run in a fixed order. The Touch is fetched first, so a missing target fails before
	// anything is written. The optional value is read next, then assigned, and base.Execute runs
	// last, when the updated copy is already available on the result plug.
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		// Suppose the socket is active with (3, -2) on one run and inactive on the next. Both runs
		// write (3, -2), because the field keeps the earlier value.
		if (deltaPositionSocket.isItemActive) {
			local_deltaPosition = deltaPositionSocket.GetData<Vector2>();
		}
		_refTarget.deltaPosition = local_deltaPosition;
		// The returned execution plugs come from the base implementation, and addl is forwarded to
		// it unchanged.
		return base.Execute(addl);
	}
	
	// The text is the property name, a blank line, a one-sentence description and a trailing blank
	// line, all joined with CRLF pairs.
	public override string GetTooltip() {
		return ("deltaPosition"+"\r\n\r\n"+"The position delta since last change."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for deltaTime. It shares the Touch/DeltaTime path with the setter below, and the
/// functionSignature strings tell the two apart.
/// </summary>
[GlyphNode("Touch/DeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeltaTime_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(float)})]
public class GlyphTouchDeltaTime_Get: GlyphNoOp
{	
	// This field is overwritten on every read. It only caches the last Touch fetched and is never
	// used as an input.
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	// Names deltaTime_GetData as the method that supplies this plug's value. The plug declares
	// float, which matches what that method returns.
	[GlyphDataPlug(typeof(float), "deltaTime_GetData", true, "deltaTime", false, false)]
	public GlyphDataPlug deltaTimePlug;
	
	// The value is computed on demand rather than in Execute. Each call re-reads the socket, so
	// the result reflects whichever Touch is connected at that moment. An inactive socket throws
	// GlyphInvalidDataException, and the float comes back boxed.
	public object deltaTime_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.deltaTime;
	}
	
	public override string GetTooltip() {
		return ("deltaTime"+"\r\n\r\n"+"Amount of time that has passed since the last recorded change in Touch values."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter counterpart of the node above. It has the same shape as the deltaPosition setter but
/// takes a float value.
/// </summary>
[GlyphNode("Touch/DeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeltaTime_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(float)})]
public class GlyphTouchDeltaTime: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	// Starts at 0f, so if the value socket never becomes active, Execute writes 0f into deltaTime.
	public float local_deltaTime;
	[GlyphDataSocket(typeof(float), true, "deltaTime", "local_deltaTime", false, true, false)]
	public GlyphDataSocket deltaTimeSocket;
	
	// The change is visible only through the result plug. The Touch at the source socket keeps its
	// own deltaTime because the struct was copied into _refTarget.
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (deltaTimeSocket.isItemActive) {
			local_deltaTime = deltaTimeSocket.GetData<float>();
		}
		_refTarget.deltaTime = local_deltaTime;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("deltaTime"+"\r\n\r\n"+"Amount of time that has passed since the last recorded change in Touch values."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for fingerId. GlyphSupportsSocket names int as the type this node can feed.
/// </summary>
[GlyphNode("Touch/FingerId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FingerId_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(int)})]
public class GlyphTouchFingerId_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(int), "fingerId_GetData", true, "fingerId", false, false)]
	public GlyphDataPlug fingerIdPlug;
	
	// Validates like the other getters: an inactive Touch socket throws instead of yielding a
	// default id.
	public object fingerId_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.fingerId;
	}
	
	public override string GetTooltip() {
		return ("fingerId"+"\r\n\r\n"+"The unique index for the touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for fingerId. It reads an int from its value socket and writes it into its own Touch
/// copy.
/// </summary>
[GlyphNode("Touch/FingerId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FingerId_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(int)})]
public class GlyphTouchFingerId: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	// Defaults to 0, so an unconnected value socket gives the output Touch a fingerId of 0 unless
	// an earlier run supplied another id.
	public int local_fingerId;
	[GlyphDataSocket(typeof(int), true, "fingerId", "local_fingerId", false, true, false)]
	public GlyphDataSocket fingerIdSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (fingerIdSocket.isItemActive) {
			local_fingerId = fingerIdSocket.GetData<int>();
		}
		// Example: the incoming Touch has fingerId 2 and the socket supplies 5. The result plug
		// then yields a Touch with fingerId 5, while the upstream Touch still has 2.
		_refTarget.fingerId = local_fingerId;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("fingerId"+"\r\n\r\n"+"The unique index for the touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for maximumPossiblePressure, returning a boxed float.
/// </summary>
[GlyphNode("Touch/MaximumPossiblePressure", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaximumPossiblePressure_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(float)})]
public class GlyphTouchMaximumPossiblePressure_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(float), "maximumPossiblePressure_GetData", true, "maximumPossiblePressure", false, false)]
	public GlyphDataPlug maximumPossiblePressurePlug;
	
	public object maximumPossiblePressure_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		// Reads the property directly from the fetched copy, with no platform check made here.
		return _refTarget.maximumPossiblePressure;
	}
	
	public override string GetTooltip() {
		return ("maximumPossiblePressure"+"\r\n\r\n"+"The maximum possible pressure value for a platform.  If Input.touchPressureSupported returns false, the value of this property will always be 1.0f."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for maximumPossiblePressure, following the same fetch, optional read, write and base
/// call sequence.
/// </summary>
[GlyphNode("Touch/MaximumPossiblePressure", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaximumPossiblePressure_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(float)})]
public class GlyphTouchMaximumPossiblePressure: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	public float local_maximumPossiblePressure;
	[GlyphDataSocket(typeof(float), true, "maximumPossiblePressure", "local_maximumPossiblePressure", false, true, false)]
	public GlyphDataSocket maximumPossiblePressureSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (maximumPossiblePressureSocket.isItemActive) {
			local_maximumPossiblePressure = maximumPossiblePressureSocket.GetData<float>();
		}
		// The value is written as received, with no clamping and no comparison against pressure.
		_refTarget.maximumPossiblePressure = local_maximumPossiblePressure;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("maximumPossiblePressure"+"\r\n\r\n"+"The maximum possible pressure value for a platform.  If Input.touchPressureSupported returns false, the value of this property will always be 1.0f."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for phase. The value is returned as a boxed TouchPhase, so consumers must unbox it
/// as that enum type.
/// </summary>
[GlyphNode("Touch/Phase", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Phase_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(TouchPhase)})]
public class GlyphTouchPhase_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(TouchPhase), "phase_GetData", true, "phase", false, false)]
	public GlyphDataPlug phasePlug;
	
	// Fetches the Touch on each call, so two reads within one evaluation can differ if the
	// connected Touch changes between them.
	public object phase_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.phase;
	}
	
	public override string GetTooltip() {
		return ("phase"+"\r\n\r\n"+"Describes the phase of the touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for phase. It accepts a TouchPhase in addition to the Touch.
/// </summary>
[GlyphNode("Touch/Phase", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Phase_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(TouchPhase)})]
public class GlyphTouchPhase: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	// Defaults to the enum's zero value, and that value is written whenever the phase socket has
	// never been active.
	public TouchPhase local_phase;
	[GlyphDataSocket(typeof(TouchPhase), true, "phase", "local_phase", false, true, false)]
	public GlyphDataSocket phaseSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (phaseSocket.isItemActive) {
			local_phase = phaseSocket.GetData<TouchPhase>();
		}
		// Only phase changes here. Position, deltaPosition and the other fields keep the values
		// they had in the incoming Touch.
		_refTarget.phase = local_phase;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("phase"+"\r\n\r\n"+"Describes the phase of the touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for position, returning a boxed Vector2.
/// </summary>
[GlyphNode("Touch/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(Vector2)})]
public class GlyphTouchPosition_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(Vector2), "position_GetData", true, "position", false, false)]
	public GlyphDataPlug positionPlug;
	
	public object position_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.position;
	}
	
	public override string GetTooltip() {
		return ("position"+"\r\n\r\n"+"The position of the touch in pixel coordinates."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for position. The Vector2 value socket is optional.
/// </summary>
[GlyphNode("Touch/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(Vector2)})]
public class GlyphTouchPosition: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	public Vector2 local_position;
	[GlyphDataSocket(typeof(Vector2), true, "position", "local_position", false, true, false)]
	public GlyphDataSocket positionSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (positionSocket.isItemActive) {
			local_position = positionSocket.GetData<Vector2>();
		}
		// Only position is written. deltaPosition and rawPosition are left as they came in, so
		// they are not recomputed from the new value.
		_refTarget.position = local_position;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("position"+"\r\n\r\n"+"The position of the touch in pixel coordinates."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for pressure, returning a boxed float.
/// </summary>
[GlyphNode("Touch/Pressure", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pressure_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(float)})]
public class GlyphTouchPressure_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(float), "pressure_GetData", true, "pressure", false, false)]
	public GlyphDataPlug pressurePlug;
	
	public object pressure_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.pressure;
	}
	
	public override string GetTooltip() {
		return ("pressure"+"\r\n\r\n"+"The current amount of pressure being applied to a touch.  1.0f is considered to be the pressure of an average touch.  If Input.touchPressureSupported returns false, the value of this property will always be 1.0f."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for pressure.
/// </summary>
[GlyphNode("Touch/Pressure", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pressure_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(float)})]
public class GlyphTouchPressure: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	public float local_pressure;
	[GlyphDataSocket(typeof(float), true, "pressure", "local_pressure", false, true, false)]
	public GlyphDataSocket pressureSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (pressureSocket.isItemActive) {
			local_pressure = pressureSocket.GetData<float>();
		}
		// Any float is accepted, including negative values or ones above maximumPossiblePressure,
		// because no check is made before the assignment.
		_refTarget.pressure = local_pressure;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("pressure"+"\r\n\r\n"+"The current amount of pressure being applied to a touch.  1.0f is considered to be the pressure of an average touch.  If Input.touchPressureSupported returns false, the value of this property will always be 1.0f."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for radiusVariance, returning a boxed float.
/// </summary>
[GlyphNode("Touch/RadiusVariance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RadiusVariance_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(float)})]
public class GlyphTouchRadiusVariance_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(float), "radiusVariance_GetData", true, "radiusVariance", false, false)]
	public GlyphDataPlug radiusVariancePlug;
	
	public object radiusVariance_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.radiusVariance;
	}
	
	public override string GetTooltip() {
		return ("radiusVariance"+"\r\n\r\n"+"The amount that the radius varies by for a touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for radiusVariance.
/// </summary>
[GlyphNode("Touch/RadiusVariance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RadiusVariance_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(float)})]
public class GlyphTouchRadiusVariance: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	public float local_radiusVariance;
	[GlyphDataSocket(typeof(float), true, "radiusVariance", "local_radiusVariance", false, true, false)]
	public GlyphDataSocket radiusVarianceSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (radiusVarianceSocket.isItemActive) {
			local_radiusVariance = radiusVarianceSocket.GetData<float>();
		}
		// Writes the variance alone, without touching radius.
		_refTarget.radiusVariance = local_radiusVariance;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("radiusVariance"+"\r\n\r\n"+"The amount that the radius varies by for a touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for radius, returning a boxed float.
/// </summary>
[GlyphNode("Touch/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(float)})]
public class GlyphTouchRadius_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(float), "radius_GetData", true, "radius", false, false)]
	public GlyphDataPlug radiusPlug;
	
	public object radius_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.radius;
	}
	
	public override string GetTooltip() {
		return ("radius"+"\r\n\r\n"+"An estimated value of the radius of a touch.  Add radiusVariance to get the maximum touch size, subtract it to get the minimum touch size."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for radius.
/// </summary>
[GlyphNode("Touch/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(float)})]
public class GlyphTouchRadius: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	public float local_radius;
	[GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
	public GlyphDataSocket radiusSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (radiusSocket.isItemActive) {
			local_radius = radiusSocket.GetData<float>();
		}
		// The result plug is typed Touch, the same type as the Touch socket. Radius and
		// radiusVariance setters can therefore be chained, with one node's result feeding the next
		// node's Touch socket.
		_refTarget.radius = local_radius;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("radius"+"\r\n\r\n"+"An estimated value of the radius of a touch.  Add radiusVariance to get the maximum touch size, subtract it to get the minimum touch size."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for rawPosition, returning a boxed Vector2.
/// </summary>
[GlyphNode("Touch/RawPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RawPosition_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(Vector2)})]
public class GlyphTouchRawPosition_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(Vector2), "rawPosition_GetData", true, "rawPosition", false, false)]
	public GlyphDataPlug rawPositionPlug;
	
	public object rawPosition_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.rawPosition;
	}
	
	public override string GetTooltip() {
		return ("rawPosition"+"\r\n\r\n"+"The raw position used for the touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for rawPosition, independent of the position setter.
/// </summary>
[GlyphNode("Touch/RawPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RawPosition_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(Vector2)})]
public class GlyphTouchRawPosition: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	public Vector2 local_rawPosition;
	[GlyphDataSocket(typeof(Vector2), true, "rawPosition", "local_rawPosition", false, true, false)]
	public GlyphDataSocket rawPositionSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (rawPositionSocket.isItemActive) {
			local_rawPosition = rawPositionSocket.GetData<Vector2>();
		}
		// Writes rawPosition only. The position field of the copy is not altered to match.
		_refTarget.rawPosition = local_rawPosition;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("rawPosition"+"\r\n\r\n"+"The raw position used for the touch."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for tapCount, returning a boxed int.
/// </summary>
[GlyphNode("Touch/TapCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TapCount_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(int)})]
public class GlyphTouchTapCount_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(int), "tapCount_GetData", true, "tapCount", false, false)]
	public GlyphDataPlug tapCountPlug;
	
	public object tapCount_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.tapCount;
	}
	
	public override string GetTooltip() {
		return ("tapCount"+"\r\n\r\n"+"Number of taps."+"\r\n\r\n");
	}
}
/// <summary>
/// Setter node for tapCount.
/// </summary>
[GlyphNode("Touch/TapCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TapCount_Set"), GlyphSupportsPlug(new Type[]{typeof(Touch), typeof(int)})]
public class GlyphTouchTapCount: GlyphOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
	public GlyphDataPlug result;
	
	// Example: the socket supplies 3 on the first run and is inactive on the second. Both runs
	// produce a Touch with tapCount 3. If it is inactive from the start, the value written is 0.
	public int local_tapCount;
	[GlyphDataSocket(typeof(int), true, "tapCount", "local_tapCount", false, true, false)]
	public GlyphDataSocket tapCountSocket;
	
	public override GlyphExecutionPlug[] Execute(Object addl = null) {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		if (tapCountSocket.isItemActive) {
			local_tapCount = tapCountSocket.GetData<int>();
		}
		// Any int is written, including zero or negative counts.
		_refTarget.tapCount = local_tapCount;
		return base.Execute(addl);
	}
	
	public override string GetTooltip() {
		return ("tapCount"+"\r\n\r\n"+"Number of taps."+"\r\n\r\n");
	}
}
/// <summary>
/// Getter node for type. It returns a boxed TouchType, and GlyphSupportsSocket names that enum as
/// the type it can feed.
/// </summary>
[GlyphNode("Touch/Type", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Type_Get"), GlyphSupportsPlug(new Type[]{typeof(Touch)}), GlyphSupportsSocket(new Type[]{typeof(TouchType)})]
public class GlyphTouchType_Get: GlyphNoOp
{	
	public Touch _refTarget;
	[GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(TouchType), "type_GetData", true, "type", false, false)]
	public GlyphDataPlug typePlug;
	
	// Follows the same fetch-then-read pattern as the other getters and throws
	// GlyphInvalidDataException when the Touch socket is inactive.
	public object type_GetData() {
		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else {
			_refTarget = _refTargetSocket.GetData<Touch>();
		}
		return _refTarget.type;
	}
	
	public override string GetTooltip() {
		return ("type"+"\r\n\r\n"+"A value that indicates whether a touch was of Direct, Indirect (or remote), or Stylus type."+"\r\n\r\n");
	}
}
} //End of namespace MiveRel.GlyphHammer
