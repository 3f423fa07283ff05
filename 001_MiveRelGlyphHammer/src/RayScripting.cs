/*
 * Exposes members of Unity's Ray, Ray2D and Rect structs as graph nodes, with one class per
 * method, property getter or property setter. Each node reads its target struct from a priority
 * socket and throws GlyphInvalidDataException when that socket is inactive. GlyphOp nodes do their
 * work in Execute: they copy any active argument sockets into local_ fields, store the outcome in
 * a field, then return base.Execute. Their output plug later reads that stored field through the
 * getter method named in the plug attribute. GlyphNoOp getter nodes have no Execute here and read
 * the socket afresh each time their getter is called.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Computes a point along a 3D ray. Execute must run before ResultGetData, because the getter
    /// only returns what Execute cached in retValue.
    /// </summary>
    [GlyphSupportsPlug(typeof(Ray), typeof(float))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Ray/GetPoint", 100, 100, functionSignature="GetPoint (distance)")]
    public class GlyphRayGetPoint : GlyphOp
    {
        /// <summary>
        /// Overwritten from the socket on every Execute, so it holds only the ray from the latest
        /// run.
        /// </summary>
        public Ray _refTarget;

        /// <summary>
        /// The target socket is required: Execute throws when it is inactive, whereas the argument
        /// sockets below are optional and fall back to their local_ fields.
        /// </summary>
        [GlyphDataSocket(typeof(Ray), true, "Ray", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback distance used when distanceSocket is inactive. It starts at 0, so an unwired
        /// first run returns the ray origin; after a wired run it keeps the last value read.
        /// </summary>
        public float local_distance = default;
        [GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
        public GlyphDataSocket distanceSocket;

        /// <summary>
        /// Written only by Execute and read by ResultGetData; it is Vector3.zero until the first
        /// Execute.
        /// </summary>
        public Vector3 retValue;

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is checked before anything is read, so nothing is cached from a missing
            // ray.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray>();
            // An inactive socket leaves local_distance as it was, including any value kept from an
            // earlier run.
            if (distanceSocket.isItemActive)
                local_distance = distanceSocket.GetData<float>();
            // Ray.GetPoint returns origin + direction * distance. For example, origin (1,0,0),
            // direction (0,0,1) and distance 5 give (1,0,5); a negative distance gives a point
            // behind the origin.
            retValue = _refTarget.GetPoint(local_distance);
            // The result is stored before base.Execute is called, so anything reached after this
            // node can already read retValue.
            return base.Execute(addl);
        }

        /// <summary>
        /// Boxes the cached Vector3. The plug attribute refers to this method by the string
        /// "ResultGetData", so the two names must stay identical.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            // Text shown for the node; it plays no part in Execute or the plug getters.
            return "Vector3 Ray.GetPoint(Float distance)\r\n\r\nReturns a point at distance units along the ray.\r\n\r\ndistance\r\n";
        }
    }

    /// <summary>
    /// Getter node without Execute. origin_GetData reads the socket on every call, so it reflects
    /// the ray currently supplied rather than a cached value.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray)})]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Ray/Origin", 100, 100, functionSignature="Origin_Get")]
    public class GlyphRayOrigin_Get : GlyphNoOp
    {
        public Ray _refTarget;

        [GlyphDataSocket(typeof(Ray), true, "Ray", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector3), "origin_GetData", true, "origin")]
        public GlyphDataPlug originPlug;

        // Throws GlyphInvalidDataException when the ray socket is inactive; otherwise returns the
        // origin boxed as object.
        public object origin_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // _refTarget is only scratch storage here; nothing else in this class reads it.
            _refTarget = _refTargetSocket.GetData<Ray>();
            return _refTarget.origin;
        }

        public override string GetTooltip()
        {
            return "origin\r\n\r\nThe origin point of the ray.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter node. Ray is a struct, so _refTarget is this node's own copy, and assigning origin
    /// changes only what this node outputs, not the ray held by whatever fed the socket.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray),
        typeof(Vector3)})]
    [GlyphNode("Ray/Origin", 100, 100, functionSignature="Origin_Set")]
    public class GlyphRayOrigin : GlyphOp
    {
        public Ray _refTarget;

        [GlyphDataSocket(typeof(Ray), true, "Ray", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;
        // Returns the modified copy, boxed; before the first Execute this is a default Ray.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Ray), "ResultGetData", true, "Ray")]
        public GlyphDataPlug result;

        // Origin used when originSocket is inactive. It starts at Vector3.zero, so an unwired
        // first run moves the ray to the world origin, and it keeps the last wired value
        // afterwards.
        public Vector3 local_origin = default;
        [GlyphDataSocket(typeof(Vector3), true, "origin", "local_origin")]
        public GlyphDataSocket originSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // Fetching the ray must come before the assignment below; fetching again after it
            // would discard the change.
            _refTarget = _refTargetSocket.GetData<Ray>();
            if (originSocket.isItemActive)
                local_origin = originSocket.GetData<Vector3>();
            // Only the origin is replaced; the direction read from the socket passes through
            // unchanged.
            _refTarget.origin = local_origin;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "origin\r\n\r\nThe origin point of the ray.\r\n\r\n";
        }
    }

    /// <summary>
    /// Formats the incoming ray with the parameterless Ray.ToString during Execute and caches the
    /// text for the String plug.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray)})]
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("Ray/ToString", 100, 100, functionSignature="ToString ()")]
    public class GlyphRayToString : GlyphOp
    {
        public Ray _refTarget;

        [GlyphDataSocket(typeof(Ray), true, "Ray", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        // Null until the first Execute.
        public string retValue;

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray>();
            retValue = _refTarget.ToString();
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "String Ray.ToString()\r\n\r\nReturns a nicely formatted string for this ray.\r\n\r\nformat\r\n";
        }
    }

    /// <summary>
    /// Same flow as the parameterless ToString node, but it forwards a format string that
    /// Ray.ToString(format) applies to the numbers it prints, for example "F3" for three decimals.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray),
        typeof(string)})]
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("Ray/ToString", 100, 100, functionSignature="ToString (format)")]
    public class GlyphRayToString_1 : GlyphOp
    {
        public Ray _refTarget;

        [GlyphDataSocket(typeof(Ray), true, "Ray", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        // Null when the format socket has never been active, and that null is passed straight into
        // Ray.ToString(format).
        public string local_format = default;
        [GlyphDataSocket(typeof(string), true, "format", "local_format")]
        public GlyphDataSocket formatSocket;

        public string retValue;

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray>();
            if (formatSocket.isItemActive)
                local_format = formatSocket.GetData<string>();
            // Uses the format from this run if the socket was active, otherwise whatever format
            // the field already held.
            retValue = _refTarget.ToString(local_format);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "String Ray.ToString(String format)\r\n\r\nReturns a nicely formatted string for this ray.\r\n\r\nformat\r\n";
        }
    }

    /// <summary>
    /// 2D counterpart of the Ray origin getter. It reads the Ray2D socket on each call to
    /// direction_GetData and caches nothing.
    /// </summary>
    [GlyphSupportsPlug(typeof(Ray2D))]
    [GlyphSupportsSocket(typeof(Vector2))]
    [GlyphNode("Ray2D/Direction", 100, 100, functionSignature="Direction_Get")]
    public class GlyphRay2DDirection_Get : GlyphNoOp
    {
        public Ray2D _refTarget;

        [GlyphDataSocket(typeof(Ray2D), true, "Ray2D", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector2), "direction_GetData", true, "direction")]
        public GlyphDataPlug directionPlug;

        public object direction_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray2D>();
            // The Vector2 is boxed to object to match the getter signature shared by every plug
            // getter in this file.
            return _refTarget.direction;
        }

        public override string GetTooltip()
        {
            return "direction\r\n\r\nThe direction of the ray in world space.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter node for Ray2D.direction; it works on a copy because Ray2D is a struct. Unity
    /// normalizes the direction on assignment, so wiring (3,4) yields (0.6,0.8) in the output
    /// Ray2D.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray2D),
        typeof(Vector2)})]
    [GlyphNode("Ray2D/Direction", 100, 100, functionSignature="Direction_Set")]
    public class GlyphRay2DDirection : GlyphOp
    {
        public Ray2D _refTarget;

        [GlyphDataSocket(typeof(Ray2D), true, "Ray2D", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;
        // Returns the copy as modified by the last Execute, or a default Ray2D before any run.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Ray2D), "ResultGetData", true, "Ray2D")]
        public GlyphDataPlug result;

        // Starts at Vector2.zero, so an unwired first run assigns a zero direction.
        public Vector2 local_direction = default;
        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction")]
        public GlyphDataSocket directionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray2D>();
            if (directionSocket.isItemActive)
                local_direction = directionSocket.GetData<Vector2>();
            // The origin of the incoming ray is kept; only the direction is replaced.
            _refTarget.direction = local_direction;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "direction\r\n\r\nThe direction of the ray in world space.\r\n\r\n";
        }
    }

    /// <summary>
    /// Computes origin + direction * distance for a 2D ray; origin (0,1), direction (1,0) and
    /// distance 2 give (2,1).
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray2D),
        typeof(float)})]
    [GlyphSupportsSocket(typeof(Vector2))]
    [GlyphNode("Ray2D/GetPoint", 100, 100, functionSignature="GetPoint (distance)")]
    public class GlyphRay2DGetPoint : GlyphOp
    {
        public Ray2D _refTarget;

        [GlyphDataSocket(typeof(Ray2D), true, "Ray2D", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        // Same fallback rule as the 3D node: 0 at first, then the last value read from an active
        // socket.
        public float local_distance = default;
        [GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
        public GlyphDataSocket distanceSocket;

        public Vector2 retValue;

        [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray2D>();
            if (distanceSocket.isItemActive)
                local_distance = distanceSocket.GetData<float>();
            // The Vector2 result is cached, and ResultGetData returns it until the next Execute
            // overwrites it.
            retValue = _refTarget.GetPoint(local_distance);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector2 Ray2D.GetPoint(Float distance)\r\n\r\nGet a point that lies a given distance along a ray.\r\n\r\ndistanceDistance of the desired point along the path of the ray.\r\n";
        }
    }

    /// <summary>
    /// Getter for Ray2D.origin. It follows the same lazy pattern as the other getter nodes: check
    /// the socket, read the struct, return one field.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray2D)})]
    [GlyphSupportsSocket(typeof(Vector2))]
    [GlyphNode("Ray2D/Origin", 100, 100, functionSignature="Origin_Get")]
    public class GlyphRay2DOrigin_Get : GlyphNoOp
    {
        public Ray2D _refTarget;

        [GlyphDataSocket(typeof(Ray2D), true, "Ray2D", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector2), "origin_GetData", true, "origin")]
        public GlyphDataPlug originPlug;

        public object origin_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray2D>();
            // Returns the origin of the ray just read, boxed as object.
            return _refTarget.origin;
        }

        public override string GetTooltip()
        {
            return "origin\r\n\r\nThe starting point of the ray in world space.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter for Ray2D.origin on the node's own copy of the struct; the result is published
    /// through the Ray2D plug.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Ray2D),
        typeof(Vector2)})]
    [GlyphNode("Ray2D/Origin", 100, 100, functionSignature="Origin_Set")]
    public class GlyphRay2DOrigin : GlyphOp
    {
        public Ray2D _refTarget;

        [GlyphDataSocket(typeof(Ray2D), true, "Ray2D", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Ray2D), "ResultGetData", true, "Ray2D")]
        public GlyphDataPlug result;

        // Vector2.zero until an active origin socket supplies a value, which is then kept for
        // later runs.
        public Vector2 local_origin = default;
        [GlyphDataSocket(typeof(Vector2), true, "origin", "local_origin")]
        public GlyphDataSocket originSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Ray2D>();
            if (originSocket.isItemActive)
                local_origin = originSocket.GetData<Vector2>();
            // Only the origin changes; the direction from the incoming ray is kept.
            _refTarget.origin = local_origin;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "origin\r\n\r\nThe starting point of the ray in world space.\r\n\r\n";
        }
    }

    /// <summary>
    /// Getter for Rect.center, which is (x + width / 2, y + height / 2). For example,
    /// Rect(0,0,10,4) gives (5,2).
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect)})]
    [GlyphSupportsSocket(typeof(Vector2))]
    [GlyphNode("Rect/Center", 100, 100, functionSignature="Center_Get")]
    public class GlyphRectCenter_Get : GlyphNoOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector2), "center_GetData", true, "center")]
        public GlyphDataPlug centerPlug;

        public object center_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            // The center is computed by Rect from its position and size at the moment of the call.
            return _refTarget.center;
        }

        public override string GetTooltip()
        {
            return "center\r\n\r\nThe position of the center of the rectangle.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter for Rect.center. It moves the rectangle while keeping width and height: centering
    /// Rect(0,0,10,4) on (0,0) gives x -5 and y -2.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect),
        typeof(Vector2)})]
    [GlyphNode("Rect/Center", 100, 100, functionSignature="Center_Set")]
    public class GlyphRectCenter : GlyphOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Rect), "ResultGetData", true, "Rect")]
        public GlyphDataPlug result;

        // An unwired first run centers the rectangle on (0,0).
        public Vector2 local_center = default;
        [GlyphDataSocket(typeof(Vector2), true, "center", "local_center")]
        public GlyphDataSocket centerSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            if (centerSocket.isItemActive)
                local_center = centerSocket.GetData<Vector2>();
            // Changes x and y of the node's copy only; the size read from the socket is kept.
            _refTarget.center = local_center;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "center\r\n\r\nThe position of the center of the rectangle.\r\n\r\n";
        }
    }

    /// <summary>
    /// Rect.Contains with a Vector2 treats the minimum edges as inside and the maximum edges as
    /// outside. In Rect(0,0,10,10), (0,0) is inside and (10,5) is not.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect),
        typeof(Vector2)})]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Rect/Contains", 100, 100, functionSignature="Contains (point)")]
    public class GlyphRectContains : GlyphOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        // No initializer, so it is (0,0) until an active point socket supplies a value, which is
        // then kept for later runs.
        public Vector2 local_point;
        [GlyphDataSocket(typeof(Vector2), true, "point", "local_point")]
        public GlyphDataSocket pointSocket;

        public bool retValue;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            if (pointSocket.isItemActive)
                local_point = pointSocket.GetData<Vector2>();
            // The boolean is cached for ResultGetData; a point on the far edges tests false.
            retValue = _refTarget.Contains(local_point);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool Rect.Contains(Vector2 point)\r\n\r\nReturns true if the x and y components of point is a point inside this rectangle. If allowInverse is present and true, the width and height of the Rect are allowed to take negative values (ie, the min value is greater than the max), and the test will still work.\r\n\r\npointPoint to test.\r\nallowInverseDoes the test allow the Rect's width and height to be negative?\r\nTrue if the point lies within the specified rectangle.\r\n";
        }
    }

    /// <summary>
    /// Vector3 overload. Only x and y are tested, so (5,5,100) is inside Rect(0,0,10,10). It shares
    /// its node path and functionSignature with the Vector2 node and differs only in the point
    /// socket type.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect),
        typeof(Vector3)})]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Rect/Contains", 100, 100, functionSignature="Contains (point)")]
    public class GlyphRectContains_1 : GlyphOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        public Vector3 local_point;
        [GlyphDataSocket(typeof(Vector3), true, "point", "local_point")]
        public GlyphDataSocket pointSocket;

        public bool retValue;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            if (pointSocket.isItemActive)
                local_point = pointSocket.GetData<Vector3>();
            // The Vector3 is passed through unchanged, and Rect.Contains ignores its z component.
            retValue = _refTarget.Contains(local_point);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool Rect.Contains(Vector3 point)\r\n\r\nReturns true if the x and y components of point is a point inside this rectangle. If allowInverse is present and true, the width and height of the Rect are allowed to take negative values (ie, the min value is greater than the max), and the test will still work.\r\n\r\npointPoint to test.\r\nallowInverseDoes the test allow the Rect's width and height to be negative?\r\nTrue if the point lies within the specified rectangle.\r\n";
        }
    }

    /// <summary>
    /// Adds allowInverse. When it is true, a Rect with negative width or height is tested across
    /// its flipped span, so Rect(10,0,-10,10) contains (5,5); when it is false, that Rect contains
    /// no point.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect),
        typeof(Vector3),
        typeof(bool)})]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Rect/Contains", 100, 100, functionSignature="Contains (point, allowInverse)")]
    public class GlyphRectContains_2 : GlyphOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        public Vector3 local_point;
        [GlyphDataSocket(typeof(Vector3), true, "point", "local_point")]
        public GlyphDataSocket pointSocket;

        // Starts false, which makes the result match the one-argument Vector3 node until the
        // socket supplies true.
        public bool local_allowInverse;
        [GlyphDataSocket(typeof(bool), true, "allowInverse", "local_allowInverse")]
        public GlyphDataSocket allowInverseSocket;

        public bool retValue;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            if (pointSocket.isItemActive)
                local_point = pointSocket.GetData<Vector3>();
            // Each optional socket is checked on its own, so the point can be wired while
            // allowInverse keeps its stored value.
            if (allowInverseSocket.isItemActive)
                local_allowInverse = allowInverseSocket.GetData<bool>();
            retValue = _refTarget.Contains(local_point, local_allowInverse);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool Rect.Contains(Vector3 point, Bool allowInverse)\r\n\r\nReturns true if the x and y components of point is a point inside this rectangle. If allowInverse is present and true, the width and height of the Rect are allowed to take negative values (ie, the min value is greater than the max), and the test will still work.\r\n\r\npointPoint to test.\r\nallowInverseDoes the test allow the Rect's width and height to be negative?\r\nTrue if the point lies within the specified rectangle.\r\n";
        }
    }

    /// <summary>
    /// Getter for Rect.height, read from the socket on every call.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect)})]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Rect/Height", 100, 100, functionSignature="Height_Get")]
    public class GlyphRectHeight_Get : GlyphNoOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "height_GetData", true, "height")]
        public GlyphDataPlug heightPlug;

        public object height_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            // Height can be negative, for example after a max setter node places max below the
            // minimum corner; it is returned unchanged.
            return _refTarget.height;
        }

        public override string GetTooltip()
        {
            return "height\r\n\r\nThe height of the rectangle, measured from the Y position.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter for Rect.height. It keeps x, y and width, so yMax moves: height 3 on Rect(0,2,10,4)
    /// gives yMax 5.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect),
        typeof(float)})]
    [GlyphNode("Rect/Height", 100, 100, functionSignature="Height_Set")]
    public class GlyphRectHeight : GlyphOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Rect), "ResultGetData", true, "Rect")]
        public GlyphDataPlug result;

        // 0 until set, so an unwired first run collapses the rectangle to zero height.
        public float local_height = default;
        [GlyphDataSocket(typeof(float), true, "height", "local_height")]
        public GlyphDataSocket heightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            if (heightSocket.isItemActive)
                local_height = heightSocket.GetData<float>();
            // The plain float is assigned as given; a negative value is not rejected here.
            _refTarget.height = local_height;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "height\r\n\r\nThe height of the rectangle, measured from the Y position.\r\n\r\n";
        }
    }

    /// <summary>
    /// Getter for Rect.max, which is (x + width, y + height); Rect(1,2,3,4) gives (4,6).
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect)})]
    [GlyphSupportsSocket(typeof(Vector2))]
    [GlyphNode("Rect/Max", 100, 100, functionSignature="Max_Get")]
    public class GlyphRectMax_Get : GlyphNoOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Vector2), "max_GetData", true, "max")]
        public GlyphDataPlug maxPlug;

        public object max_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            // Computed from the Rect just read, so it changes whenever the supplied Rect changes.
            return _refTarget.max;
        }

        public override string GetTooltip()
        {
            return "max\r\n\r\nThe position of the maximum corner of the rectangle.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter for Rect.max. It keeps x and y and derives width and height from the new corner: max
    /// (4,6) on Rect(1,1,10,10) gives width 3 and height 5.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {
        typeof(Rect),
        typeof(Vector2)})]
    [GlyphNode("Rect/Max", 100, 100, functionSignature="Max_Set")]
    public class GlyphRectMax : GlyphOp
    {
        public Rect _refTarget;

        [GlyphDataSocket(typeof(Rect), true, "Rect", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Rect), "ResultGetData", true, "Rect")]
        public GlyphDataPlug result;

        // Vector2.zero until wired. On a Rect with positive x and y, that zero corner produces a
        // negative width and height.
        public Vector2 local_max = default;
        [GlyphDataSocket(typeof(Vector2), true, "max", "local_max")]
        public GlyphDataSocket maxSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Rect>();
            if (maxSocket.isItemActive)
                local_max = maxSocket.GetData<Vector2>();
            // Only the copy changes; ResultGetData then returns the resized Rect boxed as object.
            _refTarget.max = local_max;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "max\r\n\r\nThe position of the maximum corner of the rectangle.\r\n\r\n";
        }
    }
}
