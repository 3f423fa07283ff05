/*
 * Wraps single members of Unity's Vector2 and Vector2Int as graph nodes. Each class declares input
 * sockets and output plugs, and each GlyphOp class adds an Execute override. That override reads
 * its sockets into fields, calls the wrapped member, stores the result in a field and only then
 * calls base.Execute. Each plug attribute names a public getter method by string, and those
 * getters return what the fields held after the most recent Execute. GlyphNoOp classes declare no
 * Execute override; their getters read the target socket and compute the value each time they are
 * called. Sockets marked hasPriority carry the vector the member acts on, and an inactive one
 * raises GlyphInvalidDataException. Every other socket is optional and falls back to the value its
 * local_ field already holds.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Scale node: takes a target vector and a scale vector, and outputs the target with each
    // component multiplied by the matching component of the scale.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2)})]
    [GlyphNodeAttribute("Vector2/Scale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Scale (scale)")]
    #endregion
    public class GlyphVector2Scale_1 : GlyphOp // varnt 1
    {
        // Target socket for the vector being scaled. Execute throws GlyphInvalidDataException
        // before doing anything else if this socket is not active.
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The result plug's attribute names this getter by string. It boxes whatever _refTarget
        // currently holds, so it reports the scaled value only after Execute has run.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")]
        public GlyphDataPlug result;
        // Vector2 is a struct, so this field holds a copy of the socket's value. Scaling it
        // changes this node's output, never the vector held upstream.
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "scale", "local_scale", false, true, false)]
        public GlyphDataSocket scaleSocket;
        // Keeps its value between runs: when scaleSocket is inactive, the scale read on an earlier
        // run (or the field's current value) is used again.
        public UnityEngine.Vector2 local_scale;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target check comes before any read, so an inactive target aborts the run without
            // touching the stored fields or reaching base.Execute.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();

            if (scaleSocket.isItemActive)
                local_scale = scaleSocket.GetData<UnityEngine.Vector2>();


            // Scale mutates _refTarget in place, component by component; e.g. (2, 3) scaled by (4,
            // 0.5) becomes (8, 1.5).
            _refTarget.Scale(local_scale);
            // The result field is written before base.Execute is called, so the new value is
            // already stored when control is handed on.
            return base.Execute(addl);
        }

        #region Metadata
        // The tooltip is a verbatim string literal, so its line breaks and blank lines are part of
        // the returned text.
        public override string GetTooltip()
        {
            return
@"Void Vector2.Scale(Vector2 scale)

Multiplies every component of this vector by the same component of scale.

scale
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Set node: replaces both components of the target vector with newX and newY, and outputs the
    // changed copy through the result plug.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2), typeof(float), typeof(float)})]
    [GlyphNodeAttribute("Vector2/Set", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Set (newX, newY)")]
    #endregion
    public class GlyphVector2Set : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")]
        public GlyphDataPlug result;
        // Holds the copy that Set overwrites; the result plug reads this field.
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataSocketAttribute(typeof(float), true, "newX", "local_newX", false, true, false)]
        public GlyphDataSocket newXSocket;
        // Falls back to the previous run's x when newXSocket is inactive, so an unset input
        // repeats the old value rather than resetting to zero.
        public float local_newX;

        [GlyphDataSocketAttribute(typeof(float), true, "newY", "local_newY", false, true, false)]
        public GlyphDataSocket newYSocket;
        // Same fallback rule as local_newX, applied to the y component.
        public float local_newY;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();

            if (newXSocket.isItemActive)
                local_newX = newXSocket.GetData<float>();

            if (newYSocket.isItemActive)
                local_newY = newYSocket.GetData<float>();


            // Set overwrites both components whatever the incoming vector held; e.g. target (7, 9)
            // with newX 1 and newY 2 gives (1, 2). The target socket therefore only has to be
            // active; its content never reaches the output.
            _refTarget.Set(local_newX, local_newY);
            return base.Execute(addl);
        }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Void Vector2.Set(Float newX, Float newY)

Set x and y components of an existing Vector2.

newX
newY
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // SignedAngle node: a static call with no target socket. Both vector inputs are optional, and
    // the float result goes out through the result plug.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(float)})]
    [GlyphNodeAttribute("Vector2/SignedAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SignedAngle (from, to)")]
    #endregion
    public class GlyphVector2SignedAngle : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "from", "local_from", false, true, false)]
        public GlyphDataSocket fromSocket;
        public UnityEngine.Vector2 local_from;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "to", "local_to", false, true, false)]
        public GlyphDataSocket toSocket;
        public UnityEngine.Vector2 local_to;


        [GlyphDataPlugAttribute(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public float retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // Nothing here is required, so nothing throws. If neither socket is active, the angle
            // is computed again from the vectors stored on earlier runs.
            if (fromSocket.isItemActive)
                local_from = fromSocket.GetData<UnityEngine.Vector2>();

            if (toSocket.isItemActive)
                local_to = toSocket.GetData<UnityEngine.Vector2>();


            // Unity returns degrees between -180 and 180, positive for a counterclockwise turn.
            // For example, from (1, 0) to (0, 1) gives 90, and swapping the two gives -90.
            retValue = UnityEngine.Vector2.SignedAngle(local_from, local_to);
            return base.Execute(addl);
        }

        // Named by the result plug's attribute. It boxes the float from the latest Execute; before
        // any run it returns the field's current value.
        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Float Vector2.SignedAngle(Vector2 from, Vector2 to)

Returns the signed angle in degrees between from and to.

fromThe vector from which the angular difference is measured.
toThe vector to which the angular difference is measured.
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // SmoothDamp node: moves current toward target a step per run, and keeps the velocity state
    // inside the node between executions.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2), typeof(float), typeof(float), typeof(float)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2)})]
    [GlyphNodeAttribute("Vector2/SmoothDamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothDamp (current, target, currentVelocity, smoothTime, maxSpeed, deltaTime)")]
    #endregion
    public class GlyphVector2SmoothDamp : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "current", "local_current", false, true, false)]
        public GlyphDataSocket currentSocket;
        // Like every optional input here, keeps its last value when its socket is inactive.
        // Feeding the previous result back into this socket advances the motion from run to run.
        public UnityEngine.Vector2 local_current;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "target", "local_target", false, true, false)]
        public GlyphDataSocket targetSocket;
        public UnityEngine.Vector2 local_target;

        [GlyphDataSocketAttribute(typeof(float), true, "smoothTime", "local_smoothTime", false, true, false)]
        public GlyphDataSocket smoothTimeSocket;
        // When smoothTimeSocket is inactive, the last smoothTime read is passed to SmoothDamp
        // again.
        public float local_smoothTime;

        [GlyphDataSocketAttribute(typeof(float), true, "maxSpeed", "local_maxSpeed", false, true, false)]
        public GlyphDataSocket maxSpeedSocket;
        // When maxSpeedSocket is inactive, the last maxSpeed read is passed to SmoothDamp again.
        public float local_maxSpeed;

        [GlyphDataSocketAttribute(typeof(float), true, "deltaTime", "local_deltaTime", false, true, false)]
        public GlyphDataSocket deltaTimeSocket;
        // deltaTime is taken only from this socket or its stored value; nothing in this class
        // reads the frame time itself.
        public float local_deltaTime;


        // Output only: there is no input socket for the velocity, so the graph can read it, but
        // only the SmoothDamp call changes it.
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "currentVelocityGetData", true, "currentVelocity", false, false)]
        public GlyphDataPlug currentVelocityPlug;
        // Passed by ref into SmoothDamp and kept in the node, so each Execute continues from the
        // velocity the previous one left. Two motions sharing one node instance would mix their
        // velocities.
        public UnityEngine.Vector2 currentVelocityValue;

        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2", false, false)]
        public GlyphDataPlug result;
        // New position from the latest run, boxed by ResultGetData.
        public UnityEngine.Vector2 retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (currentSocket.isItemActive)
                local_current = currentSocket.GetData<UnityEngine.Vector2>();

            if (targetSocket.isItemActive)
                local_target = targetSocket.GetData<UnityEngine.Vector2>();

            if (smoothTimeSocket.isItemActive)
                local_smoothTime = smoothTimeSocket.GetData<float>();

            if (maxSpeedSocket.isItemActive)
                local_maxSpeed = maxSpeedSocket.GetData<float>();

            if (deltaTimeSocket.isItemActive)
                local_deltaTime = deltaTimeSocket.GetData<float>();


            // One call both writes retValue and updates currentVelocityValue, so the two plugs
            // always describe the same step once Execute returns.
            retValue = UnityEngine.Vector2.SmoothDamp(local_current, local_target, ref currentVelocityValue, local_smoothTime, local_maxSpeed, local_deltaTime);
            return base.Execute(addl);
        }

        // Named by currentVelocityPlug's attribute; returns the velocity left by the latest run,
        // boxed as a Vector2.
        public object currentVelocityGetData() { return currentVelocityValue; }
        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Vector2 Vector2.SmoothDamp(Vector2 current, Vector2 target, Vector2& currentVelocity, Float smoothTime, Float maxSpeed, Float deltaTime)

Gradually changes a vector towards a desired goal over time.

currentThe current position.
targetThe position we are trying to reach.
currentVelocityThe current velocity, this value is modified by the function every time you call it.
smoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.
maxSpeedOptionally allows you to clamp the maximum speed.
deltaTimeThe time since the last call to this function. By default Time.deltaTime.
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Getter node with no Execute override: the squared length is computed when sqrMagnitudePlug's
    // getter is called, not during execution.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(float)})]
    [GlyphNodeAttribute("Vector2/SqrMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SqrMagnitude_Get")]
    #endregion
    public class GlyphVector2SqrMagnitude_Get : GlyphNoOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Overwritten on every getter call; it holds no state that the returned value depends on.
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataPlugAttribute(typeof(float), "sqrMagnitude_GetData", true, "sqrMagnitude", false, false)]
        public GlyphDataPlug sqrMagnitudePlug;

        // Reads the socket on each call and returns x*x + y*y as a boxed float; e.g. (3, 4) gives
        // 25. An inactive target throws GlyphInvalidDataException at the moment the plug is read.
        public object sqrMagnitude_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();
            return _refTarget.sqrMagnitude;
        }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"sqrMagnitude

Returns the squared length of this vector (Read Only).

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // ToString node without a format argument: outputs the target vector as text using Vector2's
    // default formatting.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(string)})]
    [GlyphNodeAttribute("Vector2/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
    #endregion
    public class GlyphVector2ToString : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Vector2 _refTarget;


        [GlyphDataPlugAttribute(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;
        // Text from the latest Execute; ResultGetData hands it out as an object.
        public string retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();

            // Uses Vector2's parameterless ToString, so the number of decimals is whatever that
            // method chooses, not something this node controls.
            retValue = _refTarget.ToString();
            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"String Vector2.ToString()

Returns a nicely formatted string for this vector.

format
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Shares the Vector2/ToString menu path with GlyphVector2ToString; the two are told apart by
    // functionSignature and by the extra format socket.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2), typeof(string)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(string)})]
    [GlyphNodeAttribute("Vector2/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString (format)")]
    #endregion
    public class GlyphVector2ToString_1 : GlyphOp // varnt 1
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataSocketAttribute(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // Keeps the last format read when formatSocket is inactive, so a format set once stays in
        // effect for later runs.
        public string local_format;


        [GlyphDataPlugAttribute(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;
        public string retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();

            if (formatSocket.isItemActive)
                local_format = formatSocket.GetData<string>();


            // The format string is applied to each component when the text is built, and the
            // result is stored for ResultGetData.
            retValue = _refTarget.ToString(local_format);
            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"String Vector2.ToString(String format)

Returns a nicely formatted string for this vector.

format
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Constant node: no sockets and no Execute override; the plug yields Vector2.up, (0, 1), on
    // every read.
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphNodeAttribute("Vector2/Up", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Up_Get")]
    #endregion
    public class GlyphVector2Up_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "up_GetData", true, "up", false, false)]
        public GlyphDataPlug upPlug;

        // Returns a freshly boxed copy of the constant each call, so no state is kept in the node.
        public object up_GetData() { return UnityEngine.Vector2.up; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"up

Shorthand for writing Vector2(0, 1).

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Getter node for x: reads the target on each plug read and returns its x component.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(float)})]
    [GlyphNodeAttribute("Vector2/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "X_Get")]
    #endregion
    public class GlyphVector2X_Get : GlyphNoOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataPlugAttribute(typeof(float), "x_GetData", true, "x", false, false)]
        public GlyphDataPlug xPlug;

        // Throws GlyphInvalidDataException when the target socket is inactive; otherwise it
        // returns the x of the freshly read vector as a boxed float.
        public object x_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();
            return _refTarget.x;
        }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"x

X component of the vector.

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Setter node for x: outputs the target with its x replaced. It shares the Vector2/X menu path
    // with GlyphVector2X_Get and is told apart by functionSignature X_Set.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2), typeof(float)})]
    [GlyphNodeAttribute("Vector2/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "X_Set")]
    #endregion
    public class GlyphVector2X : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")]
        public GlyphDataPlug result;
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataSocketAttribute(typeof(float), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;
        // When xSocket is inactive, the x from an earlier run is reused, so the incoming vector's
        // own x is replaced even when no new x arrives.
        public float local_x;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();

            if (xSocket.isItemActive)
                local_x = xSocket.GetData<float>();


            // Only x changes; e.g. target (1, 2) with x 5 gives (5, 2). With xSocket never active
            // and local_x still 0, the same target gives (0, 2).
            _refTarget.x = local_x;
            return base.Execute(addl);
        }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"x

X component of the vector.

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Getter node for y: reads the target on each plug read and returns its y component.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(float)})]
    [GlyphNodeAttribute("Vector2/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Get")]
    #endregion
    public class GlyphVector2Y_Get : GlyphNoOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataPlugAttribute(typeof(float), "y_GetData", true, "y", false, false)]
        public GlyphDataPlug yPlug;

        // Throws GlyphInvalidDataException when the target socket is inactive; otherwise it
        // returns the y of the freshly read vector as a boxed float.
        public object y_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();
            return _refTarget.y;
        }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"y

Y component of the vector.

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Setter node for y: outputs the target with its y replaced. It shares the Vector2/Y menu path
    // with GlyphVector2Y_Get and is told apart by functionSignature Y_Set.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2), typeof(float)})]
    [GlyphNodeAttribute("Vector2/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Set")]
    #endregion
    public class GlyphVector2Y : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2")]
        public GlyphDataPlug result;
        public UnityEngine.Vector2 _refTarget;

        [GlyphDataSocketAttribute(typeof(float), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;
        // Falls back to the previous run's y when ySocket is inactive.
        public float local_y;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2>();

            if (ySocket.isItemActive)
                local_y = ySocket.GetData<float>();


            // Only y changes; e.g. target (1, 2) with y 7 gives (1, 7), and x always passes
            // through unchanged.
            _refTarget.y = local_y;
            return base.Execute(addl);
        }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"y

Y component of the vector.

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Constant node: no sockets and no Execute override; the plug yields Vector2.zero, (0, 0), on
    // every read.
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphNodeAttribute("Vector2/Zero", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Zero_Get")]
    #endregion
    public class GlyphVector2Zero_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "zero_GetData", true, "zero", false, false)]
        public GlyphDataPlug zeroPlug;

        public object zero_GetData() { return UnityEngine.Vector2.zero; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"zero

Shorthand for writing Vector2(0, 0).

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // CeilToInt node: turns a float vector into an integer vector by rounding each component up.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2Int)})]
    [GlyphNodeAttribute("Vector2Int/CeilToInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CeilToInt (v)")]
    #endregion
    public class GlyphVector2IntCeilToInt : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "v", "local_v", false, true, false)]
        public GlyphDataSocket vSocket;
        public UnityEngine.Vector2 local_v;


        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2Int), "ResultGetData", true, "Vector2Int", false, false)]
        public GlyphDataPlug result;
        public UnityEngine.Vector2Int retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // v is optional; when vSocket is inactive, the vector read on an earlier run is
            // rounded again.
            if (vSocket.isItemActive)
                local_v = vSocket.GetData<UnityEngine.Vector2>();


            // Rounds each component toward positive infinity; e.g. (1.2, -1.7) gives (2, -1), and
            // whole numbers such as (3, -4) stay as they are.
            retValue = UnityEngine.Vector2Int.CeilToInt(local_v);
            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Vector2Int Vector2Int.CeilToInt(Vector2 v)

Converts a  Vector2 to a Vector2Int by doing a Ceiling to each value.

v
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Clamp node: limits each component of the target to the matching range given by the min and
    // max vectors, and outputs the clamped copy.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2Int), typeof(UnityEngine.Vector2Int), typeof(UnityEngine.Vector2Int)})]
    [GlyphNodeAttribute("Vector2Int/Clamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clamp (min, max)")]
    #endregion
    public class GlyphVector2IntClamp : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Vector2Int), "ResultGetData", true, "Vector2Int")]
        public GlyphDataPlug result;
        public UnityEngine.Vector2Int _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2Int), true, "min", null, false, true, false)]
        public GlyphDataSocket minSocket;
        // Keeps the last min read when minSocket is inactive; the same applies to local_max below.
        public UnityEngine.Vector2Int local_min;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2Int), true, "max", null, false, true, false)]
        public GlyphDataSocket maxSocket;
        public UnityEngine.Vector2Int local_max;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2Int>();

            if (minSocket.isItemActive)
                local_min = minSocket.GetData<UnityEngine.Vector2Int>();

            if (maxSocket.isItemActive)
                local_max = maxSocket.GetData<UnityEngine.Vector2Int>();


            // Clamp mutates _refTarget in place, one component at a time; e.g. (5, -3) with min
            // (0, 0) and max (4, 4) becomes (4, 0).
            _refTarget.Clamp(local_min, local_max);
            return base.Execute(addl);
        }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Void Vector2Int.Clamp(Vector2Int min, Vector2Int max)

Clamps the Vector2Int to the bounds given by min and max.

min
max
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Distance node: a static call on two optional integer vectors that outputs their
    // straight-line distance as a float.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2Int), typeof(UnityEngine.Vector2Int)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(float)})]
    [GlyphNodeAttribute("Vector2Int/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance (a, b)")]
    #endregion
    public class GlyphVector2IntDistance : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2Int), true, "a", null, false, true, false)]
        public GlyphDataSocket aSocket;
        public UnityEngine.Vector2Int local_a;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2Int), true, "b", null, false, true, false)]
        public GlyphDataSocket bSocket;
        public UnityEngine.Vector2Int local_b;


        [GlyphDataPlugAttribute(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public float retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // Neither input is required; an inactive socket reuses its stored vector.
            if (aSocket.isItemActive)
                local_a = aSocket.GetData<UnityEngine.Vector2Int>();

            if (bSocket.isItemActive)
                local_b = bSocket.GetData<UnityEngine.Vector2Int>();


            // Euclidean distance returned as a float; e.g. (0, 0) to (3, 4) gives 5, and (1, 1) to
            // (2, 2) gives about 1.414.
            retValue = UnityEngine.Vector2Int.Distance(local_a, local_b);
            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Float Vector2Int.Distance(Vector2Int a, Vector2Int b)

Returns the distance between a and b.

a
b
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Constant node: no sockets and no Execute override; the plug yields Vector2Int.down, (0, -1),
    // on every read.
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2Int)})]
    [GlyphNodeAttribute("Vector2Int/Down", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Down_Get")]
    #endregion
    public class GlyphVector2IntDown_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2Int), "down_GetData", true, "down", false, false)]
        public GlyphDataPlug downPlug;

        public object down_GetData() { return UnityEngine.Vector2Int.down; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"down

Shorthand for writing Vector2Int (0, -1).

";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Equals node: compares the target Vector2Int with any object and outputs a bool.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2Int), typeof(object)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool)})]
    [GlyphNodeAttribute("Vector2Int/Equals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Equals (other)")]
    #endregion
    public class GlyphVector2IntEquals : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Vector2Int _refTarget;

        [GlyphDataSocketAttribute(typeof(object), true, "other", null, false, true, false)]
        public GlyphDataSocket otherSocket;
        // Typed as object, so the socket accepts values of any type; no conversion to Vector2Int
        // happens before the comparison.
        public object local_other;


        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;
        public bool retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2Int>();

            if (otherSocket.isItemActive)
                local_other = otherSocket.GetData<object>();


            // Vector2Int.Equals(object) is true only when other is a Vector2Int with the same x
            // and y. A null, or a Vector2 holding (1, 2) compared with Vector2Int (1, 2), gives
            // false.
            retValue = _refTarget.Equals(local_other);
            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Bool Vector2Int.Equals(Object other)

Returns true if the objects are equal.

other
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // FloorToInt node: turns a float vector into an integer vector by rounding each component
    // down.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2Int)})]
    [GlyphNodeAttribute("Vector2Int/FloorToInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FloorToInt (v)")]
    #endregion
    public class GlyphVector2IntFloorToInt : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "v", "local_v", false, true, false)]
        public GlyphDataSocket vSocket;
        public UnityEngine.Vector2 local_v;


        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2Int), "ResultGetData", true, "Vector2Int", false, false)]
        public GlyphDataPlug result;
        public UnityEngine.Vector2Int retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // v is optional; when vSocket is inactive, the vector read on an earlier run is
            // rounded again.
            if (vSocket.isItemActive)
                local_v = vSocket.GetData<UnityEngine.Vector2>();


            // Rounds each component toward negative infinity; e.g. (1.2, -1.7) gives (1, -2),
            // which differs from CeilToInt's (2, -1) for the same input.
            retValue = UnityEngine.Vector2Int.FloorToInt(local_v);
            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Vector2Int Vector2Int.FloorToInt(Vector2 v)

Converts a Vector2 to a Vector2Int by doing a Floor to each value.

v
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // GetHashCode node: outputs the hash of the target Vector2Int as an int.
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector2Int)})]
    [GlyphSupportsSocket(new System.Type[] { typeof(int)})]
    [GlyphNodeAttribute("Vector2Int/GetHashCode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetHashCode ()")]
    #endregion
    public class GlyphVector2IntGetHashCode : GlyphOp
    {
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Vector2Int _refTarget;


        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public int retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);


            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector2Int>();

            // Equal vectors give equal hash codes, but different vectors can share one, so this
            // value cannot stand in for the vector itself.
            retValue = _refTarget.GetHashCode();
            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"Int Vector2Int.GetHashCode()

Gets the hash code for the Vector2Int.

The hash code of the Vector2Int.
";
        }
        #endregion
    }

    #region Metadata
#pragma warning disable CS1591//disable warning for no xml commenting
    // Constant node: no sockets and no Execute override; the plug yields Vector2Int.left, (-1, 0),
    // on every read.
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2Int)})]
    [GlyphNodeAttribute("Vector2Int/Left", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Left_Get")]
    #endregion
    public class GlyphVector2IntLeft_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2Int), "left_GetData", true, "left", false, false)]
        public GlyphDataPlug leftPlug;

        // Named by leftPlug's attribute; each call returns a freshly boxed copy of the constant,
        // so nothing is cached.
        public object left_GetData() { return UnityEngine.Vector2Int.left; }

        #region Metadata
        public override string GetTooltip()
        {
            return
@"left

Shorthand for writing Vector2Int (-1, 0).

";
        }
        #endregion
    }
}
