/*
 * Wraps members of UnityEngine.Vector3 as graph node classes, one class per member or overload,
 * each registered under a "Vector3/..." path by its GlyphNode attribute. Most nodes derive from
 * GlyphOp. Their Execute copies every active input socket into a matching local_ field, calls the
 * Unity member once, stores the answer in a field and then calls base.Execute, while a getter
 * named in the plug attribute returns that stored answer. An input whose socket is inactive keeps
 * the last value read, or the field's default, so a plug read before Execute returns a default or
 * stale result. The two GlyphNoOp nodes declare no Execute and compute their value inside the
 * getter on every read. Where present, GlyphSupportsPlug lists the input socket types in field
 * order and GlyphSupportsSocket the output plug types.
 */
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Vector3.Reflect returns inDirection minus twice its projection on inNormal. For inDirection
    /// (1,-1,0) and inNormal (0,1,0), the dot product is -1 and the result is (1,1,0). The normal
    /// is passed through without normalising, so inNormal (0,2,0) gives a dot product of -2 and a
    /// result of (1,7,0).
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/Reflect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="Reflect (inDirection, inNormal)" ) ]
    public class GlyphVector3Reflect: GlyphOp
    {
        // Input used by Execute. It is overwritten from inDirectionSocket only when that socket is
        // active; otherwise it keeps whatever was last read, starting from (0,0,0).
        public UnityEngine.Vector3 local_inDirection = default(UnityEngine.Vector3);
        // The fourth argument repeats this socket's backing field name as a plain string, and the
        // compiler does not check that the two agree when either is renamed.
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "inDirection", "local_inDirection", false, true, false )]
        public GlyphDataSocket inDirectionSocket;
        public UnityEngine.Vector3 local_inNormal = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "inNormal", "local_inNormal", false, true, false )]
        public GlyphDataSocket inNormalSocket;
        // Holds the result of the latest Execute and is what ResultGetData hands out, so it stays
        // (0,0,0) until the node has run once.
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        // The string "ResultGetData" equals the name of the getter method below; it is text, so a
        // rename of the method is not caught at compile time.
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        // Reads inputs first, then computes, and calls base.Execute last, so retValue is already
        // updated when the base runs. The addl argument is passed to the base unchanged.
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            // An inactive socket is skipped rather than treated as an error, so an unconnected
            // inDirection is used as (0,0,0) or its last value. With both inputs at zero the
            // reflection is (0,0,0).
            if (inDirectionSocket.isItemActive) 
            {
                local_inDirection = inDirectionSocket.GetData<UnityEngine.Vector3>();
            }
            if (inNormalSocket.isItemActive) 
            {
                local_inNormal = inNormalSocket.GetData<UnityEngine.Vector3>();
            }
            retValue = UnityEngine.Vector3.Reflect(local_inDirection, local_inNormal );
            return base.Execute(addl);
        }
        // Returns the stored retValue boxed as object and does no computation, so calling it
        // before Execute yields the default vector.
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            // Fixed text joined with CRLF: the signature line, a blank line, a one-line summary, a
            // blank line, then one parameter name per line.
            return "Vector3 Vector3.Reflect(Vector3 inDirection, Vector3 inNormal)\r\n\r\nReflects a vector off the plane defined by a normal.\r\n\r\ninDirection\r\ninNormal\r\n";
        }
    }
    /// <summary>
    /// Exposes the constant Vector3.right, (1,0,0), through a single output plug and takes no
    /// inputs.
    /// </summary>
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/Right", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="Right_Get" ) ]
    public class GlyphVector3Right_Get: GlyphNoOp
    {
        // The plug resolves its value through the method name given here. The node declares no
        // Execute, so the value comes straight from the getter each time it is read.
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "right_GetData", true, "right", false, false )]
        public GlyphDataPlug rightPlug;
        public object right_GetData( ) 
        { 
            return UnityEngine.Vector3.right ; 
        }
        public override string GetTooltip()
        {
            return "right\r\n\r\nShorthand for writing Vector3(1, 0, 0).\r\n\r\n";
        }
    }
    /// <summary>
    /// Vector3.RotateTowards turns current toward target by an angle of at most maxRadiansDelta and
    /// changes its length by at most maxMagnitudeDelta. Both limits start at 0 here, so with only
    /// current and target connected the output keeps current's direction and length. For example,
    /// current (1,0,0) and target (0,1,0) give back (1,0,0).
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) , typeof(float) , typeof(float) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/RotateTowards", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="RotateTowards (current, target, maxRadiansDelta, maxMagnitudeDelta)" ) ]
    public class GlyphVector3RotateTowards: GlyphOp
    {
        public UnityEngine.Vector3 local_current = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "current", "local_current", false, true, false )]
        public GlyphDataSocket currentSocket;
        public UnityEngine.Vector3 local_target = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "target", "local_target", false, true, false )]
        public GlyphDataSocket targetSocket;
        // Angle limit in radians, not degrees. A value of about 1.5708 (a quarter turn) is enough
        // to turn (1,0,0) fully onto (0,1,0) in one call.
        public float local_maxRadiansDelta = default(float);
        [GlyphDataSocket( typeof(float), true, "maxRadiansDelta", "local_maxRadiansDelta", false, true, false )]
        public GlyphDataSocket maxRadiansDeltaSocket;
        // Limit on the change in length per call. With a current length of 1 and a target length
        // of 3, a value of 0.5 yields a length of 1.5.
        public float local_maxMagnitudeDelta = default(float);
        [GlyphDataSocket( typeof(float), true, "maxMagnitudeDelta", "local_maxMagnitudeDelta", false, true, false )]
        public GlyphDataSocket maxMagnitudeDeltaSocket;
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        // All four sockets are optional and read in declaration order, and the call runs with
        // whatever mix of fresh and retained values results.
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (currentSocket.isItemActive) 
            {
                local_current = currentSocket.GetData<UnityEngine.Vector3>();
            }
            if (targetSocket.isItemActive) 
            {
                local_target = targetSocket.GetData<UnityEngine.Vector3>();
            }
            if (maxRadiansDeltaSocket.isItemActive) 
            {
                local_maxRadiansDelta = maxRadiansDeltaSocket.GetData<float>();
            }
            if (maxMagnitudeDeltaSocket.isItemActive) 
            {
                local_maxMagnitudeDelta = maxMagnitudeDeltaSocket.GetData<float>();
            }
            retValue = UnityEngine.Vector3.RotateTowards(local_current, local_target, local_maxRadiansDelta, local_maxMagnitudeDelta );
            return base.Execute(addl);
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Vector3 Vector3.RotateTowards(Vector3 current, Vector3 target, Float maxRadiansDelta, Float maxMagnitudeDelta)\r\n\r\nRotates a vector current towards target.\r\n\r\ncurrent\r\ntarget\r\nmaxRadiansDelta\r\nmaxMagnitudeDelta\r\n";
        }
    }
    /// <summary>
    /// Component-wise product of a and b: (1,2,3) and (4,5,6) give (4,10,18). Both inputs start at
    /// (0,0,0), so if either socket never becomes active the result is (0,0,0).
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/Scale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="Scale (a, b)" ) ]
    public class GlyphVector3Scale: GlyphOp
    {
        public UnityEngine.Vector3 local_a = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "a", "local_a", false, true, false )]
        public GlyphDataSocket aSocket;
        public UnityEngine.Vector3 local_b = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "b", "local_b", false, true, false )]
        public GlyphDataSocket bSocket;
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        // Same read-then-compute order as the other GlyphOp nodes; retValue is replaced on every
        // run and never accumulates across runs.
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (aSocket.isItemActive) 
            {
                local_a = aSocket.GetData<UnityEngine.Vector3>();
            }
            if (bSocket.isItemActive) 
            {
                local_b = bSocket.GetData<UnityEngine.Vector3>();
            }
            retValue = UnityEngine.Vector3.Scale(local_a, local_b );
            return base.Execute(addl);
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Vector3 Vector3.Scale(Vector3 a, Vector3 b)\r\n\r\nMultiplies two vectors component-wise.\r\n\r\na\r\nb\r\n";
        }
    }
    /// <summary>
    /// Instance form of Scale. It takes a target vector, multiplies it in place by scale and
    /// exposes the scaled copy. It shares the "Vector3/Scale" path with the static form, and
    /// functionSignature tells the two apart.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/Scale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="Scale (scale)" ) ]
    public class GlyphVector3Scale_1: GlyphOp
    {
        // Working copy of the target. Vector3 is a struct, so the value read from the socket is
        // this node's own copy, and the in-place Scale below changes only this field.
        public UnityEngine.Vector3 _refTarget;
        // The target socket passes null where the other sockets name a backing field, and it is
        // marked hasPriority. It has no default to fall back on, because Execute throws when it is
        // inactive.
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "Vector3", null, false, true, false, hasPriority=true )]
        public GlyphDataSocket _refTargetSocket;
        // Returns the scaled target from the latest Execute. Before the first run it is the
        // default (0,0,0).
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3")]
        public GlyphDataPlug result;
        public UnityEngine.Vector3 local_scale = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "scale", "local_scale", false, true, false )]
        public GlyphDataSocket scaleSocket;
        // The target is reloaded from its socket on every run before scaling. The result is
        // therefore this run's target times scale, rather than compounding onto the previous
        // result.
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            // The target is a required input: an inactive target socket raises
            // GlyphInvalidDataException, and neither the scaling nor base.Execute is reached.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector3>();
            // scale falls back to its last value, initially (0,0,0), so an unconnected scale turns
            // any target into zero. For example, (2,3,4) scaled by (0,0,0) gives (0,0,0).
            if (scaleSocket.isItemActive) 
            {
                local_scale = scaleSocket.GetData<UnityEngine.Vector3>();
            }
            // Vector3.Scale here returns void and mutates _refTarget in place; ResultGetData
            // returns that mutated field.
            _refTarget.Scale(local_scale );
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Vector3.Scale(Vector3 scale)\r\n\r\nMultiplies every component of this vector by the same component of scale.\r\n\r\nscale\r\n";
        }
    }
    /// <summary>
    /// Instance Set overwrites all three components of the loaded target. The output therefore
    /// never depends on the target's own values, but the target socket must still be active or
    /// Execute throws.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(float) , typeof(float) , typeof(float) } ) ]
    [ GlyphNode( "Vector3/Set", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="Set (newX, newY, newZ)" ) ]
    public class GlyphVector3Set: GlyphOp
    {
        // Receives a copy of the target, then has its x, y and z overwritten by Set; ResultGetData
        // returns it.
        public UnityEngine.Vector3 _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "Vector3", null, false, true, false, hasPriority=true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3")]
        public GlyphDataPlug result;
        // Each component input keeps its last read value, starting at 0. Connecting only newX with
        // the value 5 gives (5,0,0).
        public float local_newX = default(float);
        [GlyphDataSocket( typeof(float), true, "newX", "local_newX", false, true, false )]
        public GlyphDataSocket newXSocket;
        public float local_newY = default(float);
        [GlyphDataSocket( typeof(float), true, "newY", "local_newY", false, true, false )]
        public GlyphDataSocket newYSocket;
        public float local_newZ = default(float);
        [GlyphDataSocket( typeof(float), true, "newZ", "local_newZ", false, true, false )]
        public GlyphDataSocket newZSocket;
        // The target check runs before any component is read. When it throws, the local_new fields
        // keep their values from the previous run.
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector3>();
            if (newXSocket.isItemActive) 
            {
                local_newX = newXSocket.GetData<float>();
            }
            if (newYSocket.isItemActive) 
            {
                local_newY = newYSocket.GetData<float>();
            }
            if (newZSocket.isItemActive) 
            {
                local_newZ = newZSocket.GetData<float>();
            }
            // Set mutates the struct field in place, leaving the vector held by the upstream
            // socket unchanged.
            _refTarget.Set(local_newX, local_newY, local_newZ );
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Vector3.Set(Float newX, Float newY, Float newZ)\r\n\r\nSet x, y and z components of an existing Vector3.\r\n\r\nnewX\r\nnewY\r\nnewZ\r\n";
        }
    }
    /// <summary>
    /// Returns the angle in degrees from from to to, between -180 and 180, signed by which side of
    /// axis the turn falls on. For from (1,0,0), to (0,0,1) and axis (0,1,0), the unsigned angle is
    /// 90 and the cross product (0,-1,0) points against the axis, so the result is -90.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(float) } ) ]
    [ GlyphNode( "Vector3/SignedAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="SignedAngle (from, to, axis)" ) ]
    public class GlyphVector3SignedAngle: GlyphOp
    {
        public UnityEngine.Vector3 local_from = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "from", "local_from", false, true, false )]
        public GlyphDataSocket fromSocket;
        public UnityEngine.Vector3 local_to = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "to", "local_to", false, true, false )]
        public GlyphDataSocket toSocket;
        public UnityEngine.Vector3 local_axis = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "axis", "local_axis", false, true, false )]
        public GlyphDataSocket axisSocket;
        // Float output shown under the type name Single. It stays 0 until Execute runs.
        public float retValue  = default(float);
        [GlyphDataPlug( typeof(float), "ResultGetData", true, "Single", false, false )]
        public GlyphDataPlug result;
        // All three vectors start at (0,0,0). A zero from or to makes the library return an angle
        // of 0. A zero axis gives a dot product of 0, which Mathf.Sign counts as positive, so the
        // angle comes back unsigned.
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (fromSocket.isItemActive) 
            {
                local_from = fromSocket.GetData<UnityEngine.Vector3>();
            }
            if (toSocket.isItemActive) 
            {
                local_to = toSocket.GetData<UnityEngine.Vector3>();
            }
            if (axisSocket.isItemActive) 
            {
                local_axis = axisSocket.GetData<UnityEngine.Vector3>();
            }
            retValue = UnityEngine.Vector3.SignedAngle(local_from, local_to, local_axis );
            return base.Execute(addl);
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Float Vector3.SignedAngle(Vector3 from, Vector3 to, Vector3 axis)\r\n\r\nReturns the signed angle in degrees between from and to.\r\n\r\nfromThe vector from which the angular difference is measured.\r\ntoThe vector to which the angular difference is measured.\r\naxisA vector around which the other vectors are rotated.\r\n";
        }
    }
    /// <summary>
    /// Spherical interpolation that blends both direction and length, with t clamped to [0,1]. For
    /// a (1,0,0), b (0,1,0) and t 0.5 the result is about (0.707,0.707,0), while t 2 stops at b.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) , typeof(float) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/Slerp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="Slerp (a, b, t)" ) ]
    public class GlyphVector3Slerp: GlyphOp
    {
        public UnityEngine.Vector3 local_a = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "a", "local_a", false, true, false )]
        public GlyphDataSocket aSocket;
        public UnityEngine.Vector3 local_b = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "b", "local_b", false, true, false )]
        public GlyphDataSocket bSocket;
        // Interpolation factor, 0 while unconnected, so without a t input the node returns a.
        public float local_t = default(float);
        [GlyphDataSocket( typeof(float), true, "t", "local_t", false, true, false )]
        public GlyphDataSocket tSocket;
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (aSocket.isItemActive) 
            {
                local_a = aSocket.GetData<UnityEngine.Vector3>();
            }
            if (bSocket.isItemActive) 
            {
                local_b = bSocket.GetData<UnityEngine.Vector3>();
            }
            if (tSocket.isItemActive) 
            {
                local_t = tSocket.GetData<float>();
            }
            retValue = UnityEngine.Vector3.Slerp(local_a, local_b, local_t );
            return base.Execute(addl);
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Vector3 Vector3.Slerp(Vector3 a, Vector3 b, Float t)\r\n\r\nSpherically interpolates between two vectors.\r\n\r\na\r\nb\r\nt\r\n";
        }
    }
    /// <summary>
    /// Same as Slerp except t is not clamped, so values outside [0,1] continue along the arc. With
    /// a (1,0,0), b (0,1,0) and t 2 the direction turns 180 degrees to about (-1,0,0) instead of
    /// stopping at b.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) , typeof(float) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/SlerpUnclamped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="SlerpUnclamped (a, b, t)" ) ]
    public class GlyphVector3SlerpUnclamped: GlyphOp
    {
        public UnityEngine.Vector3 local_a = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "a", "local_a", false, true, false )]
        public GlyphDataSocket aSocket;
        public UnityEngine.Vector3 local_b = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "b", "local_b", false, true, false )]
        public GlyphDataSocket bSocket;
        // t is passed without any range check; a negative t moves past a, away from b.
        public float local_t = default(float);
        [GlyphDataSocket( typeof(float), true, "t", "local_t", false, true, false )]
        public GlyphDataSocket tSocket;
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (aSocket.isItemActive) 
            {
                local_a = aSocket.GetData<UnityEngine.Vector3>();
            }
            if (bSocket.isItemActive) 
            {
                local_b = bSocket.GetData<UnityEngine.Vector3>();
            }
            if (tSocket.isItemActive) 
            {
                local_t = tSocket.GetData<float>();
            }
            retValue = UnityEngine.Vector3.SlerpUnclamped(local_a, local_b, local_t );
            return base.Execute(addl);
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Vector3 Vector3.SlerpUnclamped(Vector3 a, Vector3 b, Float t)\r\n\r\nSpherically interpolates between two vectors.\r\n\r\na\r\nb\r\nt\r\n";
        }
    }
    /// <summary>
    /// Moves current toward target with a damped spring, one step per Execute. The velocity it
    /// passes by ref lives in a field rather than an input, so it carries over between runs and
    /// links consecutive steps; it is also published on its own plug. This overload leaves
    /// deltaTime to the library default, Time.deltaTime.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) , typeof(float) , typeof(float) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/SmoothDamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="SmoothDamp (current, target, currentVelocity, smoothTime, maxSpeed)" ) ]
    public class GlyphVector3SmoothDamp: GlyphOp
    {
        public UnityEngine.Vector3 local_current = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "current", "local_current", false, true, false )]
        public GlyphDataSocket currentSocket;
        public UnityEngine.Vector3 local_target = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "target", "local_target", false, true, false )]
        public GlyphDataSocket targetSocket;
        public float local_smoothTime = default(float);
        [GlyphDataSocket( typeof(float), true, "smoothTime", "local_smoothTime", false, true, false )]
        public GlyphDataSocket smoothTimeSocket;
        // Speed cap, 0 until its socket supplies a value. That 0 is passed to the library as given
        // and is not replaced with the library's own default.
        public float local_maxSpeed = default(float);
        [GlyphDataSocket( typeof(float), true, "maxSpeed", "local_maxSpeed", false, true, false )]
        public GlyphDataSocket maxSpeedSocket;
        // Velocity state, written by SmoothDamp through ref on every Execute and read back on the
        // next. It starts at (0,0,0), and nothing in this class resets it, so a new motion starts
        // with the velocity left by the last one.
        public UnityEngine.Vector3 currentVelocityValue = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "currentVelocityGetData", true, "currentVelocity", false, false )]
        public GlyphDataPlug currentVelocityPlug;
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        // local_current comes only from its socket or the last read value. retValue is not copied
        // back into it, so each run starts from whatever the current input holds.
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (currentSocket.isItemActive) 
            {
                local_current = currentSocket.GetData<UnityEngine.Vector3>();
            }
            if (targetSocket.isItemActive) 
            {
                local_target = targetSocket.GetData<UnityEngine.Vector3>();
            }
            if (smoothTimeSocket.isItemActive) 
            {
                local_smoothTime = smoothTimeSocket.GetData<float>();
            }
            if (maxSpeedSocket.isItemActive) 
            {
                local_maxSpeed = maxSpeedSocket.GetData<float>();
            }
            // The ref argument lets one call read the previous velocity and store the new one in
            // currentVelocityValue before base.Execute runs.
            retValue = UnityEngine.Vector3.SmoothDamp(local_current, local_target, ref currentVelocityValue, local_smoothTime, local_maxSpeed );
            return base.Execute(addl);
        }
        // Returns the velocity left by the most recent Execute, or (0,0,0) before the first run.
        public object currentVelocityGetData( ) 
        {
            return currentVelocityValue ;
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Vector3 Vector3.SmoothDamp(Vector3 current, Vector3 target, Vector3& currentVelocity, Float smoothTime, Float maxSpeed)\r\n\r\nGradually changes a vector towards a desired goal over time.\r\n\r\ncurrentThe current position.\r\ntargetThe position we are trying to reach.\r\ncurrentVelocityThe current velocity, this value is modified by the function every time you call it.\r\nsmoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.\r\nmaxSpeedOptionally allows you to clamp the maximum speed.\r\ndeltaTimeThe time since the last call to this function. By default Time.deltaTime.\r\n";
        }
    }
    /// <summary>
    /// Four-argument overload. maxSpeed and deltaTime take the library defaults, no speed cap and
    /// Time.deltaTime, so there is no socket for either.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) , typeof(float) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/SmoothDamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="SmoothDamp (current, target, currentVelocity, smoothTime)" ) ]
    public class GlyphVector3SmoothDamp_1: GlyphOp
    {
        public UnityEngine.Vector3 local_current = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "current", "local_current", false, true, false )]
        public GlyphDataSocket currentSocket;
        public UnityEngine.Vector3 local_target = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "target", "local_target", false, true, false )]
        public GlyphDataSocket targetSocket;
        public float local_smoothTime = default(float);
        [GlyphDataSocket( typeof(float), true, "smoothTime", "local_smoothTime", false, true, false )]
        public GlyphDataSocket smoothTimeSocket;
        // Persistent velocity as in the other SmoothDamp nodes; each node instance keeps its own,
        // so two instances never share motion state.
        public UnityEngine.Vector3 currentVelocityValue = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "currentVelocityGetData", true, "currentVelocity", false, false )]
        public GlyphDataPlug currentVelocityPlug;
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (currentSocket.isItemActive) 
            {
                local_current = currentSocket.GetData<UnityEngine.Vector3>();
            }
            if (targetSocket.isItemActive) 
            {
                local_target = targetSocket.GetData<UnityEngine.Vector3>();
            }
            if (smoothTimeSocket.isItemActive) 
            {
                local_smoothTime = smoothTimeSocket.GetData<float>();
            }
            retValue = UnityEngine.Vector3.SmoothDamp(local_current, local_target, ref currentVelocityValue, local_smoothTime );
            return base.Execute(addl);
        }
        public object currentVelocityGetData( ) 
        {
            return currentVelocityValue ;
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Vector3 Vector3.SmoothDamp(Vector3 current, Vector3 target, Vector3& currentVelocity, Float smoothTime)\r\n\r\nGradually changes a vector towards a desired goal over time.\r\n\r\ncurrentThe current position.\r\ntargetThe position we are trying to reach.\r\ncurrentVelocityThe current velocity, this value is modified by the function every time you call it.\r\nsmoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.\r\nmaxSpeedOptionally allows you to clamp the maximum speed.\r\ndeltaTimeThe time since the last call to this function. By default Time.deltaTime.\r\n";
        }
    }
    /// <summary>
    /// Full overload with an explicit deltaTime socket, so the step size comes from the graph
    /// instead of the frame time.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) , typeof(float) , typeof(float) , typeof(float) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(UnityEngine.Vector3) , typeof(UnityEngine.Vector3) } ) ]
    [ GlyphNode( "Vector3/SmoothDamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="SmoothDamp (current, target, currentVelocity, smoothTime, maxSpeed, deltaTime)" ) ]
    public class GlyphVector3SmoothDamp_2: GlyphOp
    {
        public UnityEngine.Vector3 local_current = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "current", "local_current", false, true, false )]
        public GlyphDataSocket currentSocket;
        public UnityEngine.Vector3 local_target = default(UnityEngine.Vector3);
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "target", "local_target", false, true, false )]
        public GlyphDataSocket targetSocket;
        public float local_smoothTime = default(float);
        [GlyphDataSocket( typeof(float), true, "smoothTime", "local_smoothTime", false, true, false )]
        public GlyphDataSocket smoothTimeSocket;
        public float local_maxSpeed = default(float);
        [GlyphDataSocket( typeof(float), true, "maxSpeed", "local_maxSpeed", false, true, false )]
        public GlyphDataSocket maxSpeedSocket;
        // Time step for this call, 0 until its socket supplies one, and passed to the library
        // unchanged.
        public float local_deltaTime = default(float);
        [GlyphDataSocket( typeof(float), true, "deltaTime", "local_deltaTime", false, true, false )]
        public GlyphDataSocket deltaTimeSocket;
        public UnityEngine.Vector3 currentVelocityValue = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "currentVelocityGetData", true, "currentVelocity", false, false )]
        public GlyphDataPlug currentVelocityPlug;
        public UnityEngine.Vector3 retValue  = default(UnityEngine.Vector3);
        [GlyphDataPlug( typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            if (currentSocket.isItemActive) 
            {
                local_current = currentSocket.GetData<UnityEngine.Vector3>();
            }
            if (targetSocket.isItemActive) 
            {
                local_target = targetSocket.GetData<UnityEngine.Vector3>();
            }
            if (smoothTimeSocket.isItemActive) 
            {
                local_smoothTime = smoothTimeSocket.GetData<float>();
            }
            if (maxSpeedSocket.isItemActive) 
            {
                local_maxSpeed = maxSpeedSocket.GetData<float>();
            }
            if (deltaTimeSocket.isItemActive) 
            {
                local_deltaTime = deltaTimeSocket.GetData<float>();
            }
            // Nothing in this call reads the frame clock. Repeated Execute calls within one frame
            // therefore each advance by local_deltaTime and update the stored velocity each time.
            retValue = UnityEngine.Vector3.SmoothDamp(local_current, local_target, ref currentVelocityValue, local_smoothTime, local_maxSpeed, local_deltaTime );
            return base.Execute(addl);
        }
        public object currentVelocityGetData( ) 
        {
            return currentVelocityValue ;
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "Vector3 Vector3.SmoothDamp(Vector3 current, Vector3 target, Vector3& currentVelocity, Float smoothTime, Float maxSpeed, Float deltaTime)\r\n\r\nGradually changes a vector towards a desired goal over time.\r\n\r\ncurrentThe current position.\r\ntargetThe position we are trying to reach.\r\ncurrentVelocityThe current velocity, this value is modified by the function every time you call it.\r\nsmoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.\r\nmaxSpeedOptionally allows you to clamp the maximum speed.\r\ndeltaTimeThe time since the last call to this function. By default Time.deltaTime.\r\n";
        }
    }
    /// <summary>
    /// Squared length of the target vector, x² + y² + z², computed when the plug is read without
    /// taking a square root. For example, (1,2,2) gives 9.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(float) } ) ]
    [ GlyphNode( "Vector3/SqrMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="SqrMagnitude_Get" ) ]
    public class GlyphVector3SqrMagnitude_Get: GlyphNoOp
    {
        // Scratch copy used only by the getter, overwritten on every read.
        public UnityEngine.Vector3 _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "Vector3", null, false, true, false, hasPriority=true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(float), "sqrMagnitude_GetData", true, "sqrMagnitude", false, false )]
        public GlyphDataPlug sqrMagnitudePlug;
        // Runs per read, not per Execute. Each call reloads the target and throws
        // GlyphInvalidDataException if its socket is inactive, so a disconnected target surfaces
        // as an exception at read time.
        public object sqrMagnitude_GetData( ) 
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector3>();
            return _refTarget.sqrMagnitude ; 
        }
        public override string GetTooltip()
        {
            return "sqrMagnitude\r\n\r\nReturns the squared length of this vector (Read Only).\r\n\r\n";
        }
    }
    /// <summary>
    /// Formats the target vector as text through Vector3.ToString with no format argument, so the
    /// number of decimals is whatever the library's default produces.
    /// </summary>
    [ GlyphSupportsPlug( new System.Type[ ] { typeof(UnityEngine.Vector3) } ) ]
    [ GlyphSupportsSocket( new System.Type[ ] { typeof(string) } ) ]
    [ GlyphNode( "Vector3/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature="ToString ()" ) ]
    public class GlyphVector3ToString: GlyphOp
    {
        public UnityEngine.Vector3 _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.Vector3), true, "Vector3", null, false, true, false, hasPriority=true )]
        public GlyphDataSocket _refTargetSocket;
        // Starts as null, so reading the plug before a successful Execute returns null.
        public string retValue  = default(string);
        [GlyphDataPlug( typeof(string), "ResultGetData", true, "String", false, false )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[ ]  Execute( object addl=null)
        {
            // Same required-target check as the other instance nodes. A throw leaves retValue
            // holding the text from the previous successful run.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Vector3>();
            retValue = _refTarget.ToString(); 
            return base.Execute(addl);
        }
        public object ResultGetData( ) 
        {
            return retValue ;
        }
        public override string GetTooltip()
        {
            return "String Vector3.ToString()\r\n\r\nReturns a nicely formatted string for this vector.\r\n\r\nformat\r\n";
        }
    }
}
