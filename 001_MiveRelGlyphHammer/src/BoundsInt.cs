/*
 * Turns single properties of UnityEngine.BoundsInt into graph nodes: getter nodes derived from
 * GlyphNoOp for x, y, z, yMin, yMax, zMin and zMax, and setter nodes derived from GlyphOp for
 * those and for xMin. Every node first checks that its BoundsInt socket is active and throws
 * GlyphInvalidDataException if it is not, then reads the box into _refTarget. Getters return one
 * coordinate from the *_GetData method named in their plug attribute. Setters change one
 * coordinate on _refTarget, expose the edited box through their result plug and then continue the
 * flow through base.Execute. Because BoundsInt is a struct, a setter edits only its own copy,
 * never the box held by the node that supplied it.
 */
using System;

using UnityEngine;


namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// The setter nodes under BoundsInt hand on the changed box held in _refTarget through their
    /// result plug, after which the flow continues through base.Execute.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/XMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "XMin_Set")]
    public class	 GlyphBoundsIntXMin : GlyphOp
    {
        // Holds the copy of the incoming box, refilled on every Execute. After a run it holds the
        // edited box that ResultGetData returns, so pulling result before any Execute yields
        // whatever the field held before, the all-default box if nothing set it.
        public		BoundsInt	_refTarget;
        // The box input: Execute throws GlyphInvalidDataException when this socket is inactive, so
        // the node cannot run without it.
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        // Returning the struct as object boxes it, which copies it, so each caller gets a snapshot
        // of _refTarget at that moment rather than a live link to the field.
        public object ResultGetData() { return _refTarget; }
        // The attribute carries the string "ResultGetData", matching the method above, and types
        // the output as BoundsInt.
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        // Value written into xMin. When xMinSocket is inactive it keeps whatever it held before
        // (the int default 0 if never assigned), so an unconnected input reapplies the previous
        // number.
        public		System.Int32	local_xMin;
        // The string "local_xMin" matches the name of the field above.
        [GlyphDataSocket(typeof(System.Int32), true, "xMin", "local_xMin")]
        public		GlyphDataSocket	xMinSocket;

        // The order matters: the box is read before the new value is applied, and base.Execute
        // runs last, so that by the time the flow continues, result already returns the edited
        // box.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive box socket aborts the node before anything is changed, leaving
            // _refTarget as it was after the previous run.
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // Fresh read on every run, so edits from an earlier run are discarded and never pile
            // up on the same copy.
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            if (xMinSocket.isItemActive == true)
                local_xMin = xMinSocket.GetData<System.Int32>();
            // The BoundsInt xMin setter keeps xMax fixed and adjusts the size: with x = 2 and
            // size.x = 5 (xMax 7), setting 4 gives x = 4 and size.x = 3, with xMax still 7.
            _refTarget.xMin = local_xMin;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            // A verbatim string: the property name, a blank line, then a one-line description.
            return	@"xMin

The minimal x point of the box.

";
        }
    }

    /// <summary>
    /// A pull-style getter. It has no Execute override; the value is worked out only when x_GetData
    /// is called, and the socket is read again on each call.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "X_Get")]
    public class	 GlyphBoundsIntX_Get : GlyphNoOp
    {
        // Overwritten on every call to x_GetData, so the plug never serves a box from an earlier
        // pull.
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.Int32), "x_GetData", true, "x")]
		public		GlyphDataPlug	xPlug;

		// Returns position.x boxed as an int. For a box at x = 2 with size.x = 5, it returns 2
		// whatever the size.
		public	object	x_GetData()
        {
            // The exception goes to whichever caller pulled the plug, because a getter has no flow
            // of its own to stop.
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            return	_refTarget.x;
        }

        public override	string	GetTooltip()
        {
            return	@"x

X value of the minimal point of the box.

";
        }
    }

    /// <summary>
    /// Moves the box rather than resizing it: unlike the XMin node, this one changes only
    /// position.x.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "X_Set")]
    public class	 GlyphBoundsIntX : GlyphOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public		System.Int32	local_x;
        [GlyphDataSocket(typeof(System.Int32), true, "x", "local_x")]
        public		GlyphDataSocket	xSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            // xSocket is read only when it is active; otherwise local_x from an earlier run is
            // applied again.
            if (xSocket.isItemActive == true)
                local_x = xSocket.GetData<System.Int32>();
            // With x = 2 and size.x = 5, setting 4 gives x = 4 with size.x still 5, so xMax moves
            // from 7 to 9.
            _refTarget.x = local_x;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"x

X value of the minimal point of the box.

";
        }
    }

    /// <summary>
    /// Reads the upper y bound, which BoundsInt derives from position and size rather than storing
    /// it.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/YMax", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YMax_Get")]
    public class	 GlyphBoundsIntYMax_Get : GlyphNoOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.Int32), "yMax_GetData", true, "yMax")]
		public		GlyphDataPlug	yMaxPlug;

		public	object	yMax_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            // For y = 1 and size.y = 3 this returns 4.
            return	_refTarget.yMax;
        }

        public override	string	GetTooltip()
        {
            return	@"yMax

The maximal y point of the box.

";
        }
    }

    /// <summary>
    /// Resizes along y while keeping the lower y edge in place.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/YMax", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YMax_Set")]
    public class	 GlyphBoundsIntYMax : GlyphOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public		System.Int32	local_yMax;
        [GlyphDataSocket(typeof(System.Int32), true, "yMax", "local_yMax")]
        public		GlyphDataSocket	yMaxSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            // Without an active yMaxSocket, the previous local_yMax, or 0, becomes the new upper
            // bound.
            if (yMaxSocket.isItemActive == true)
                local_yMax = yMaxSocket.GetData<System.Int32>();
            // The BoundsInt yMax setter keeps y and sets size.y to value minus y: with y = 1,
            // setting yMax to 10 gives size.y = 9.
            _refTarget.yMax = local_yMax;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"yMax

The maximal y point of the box.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/YMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YMin_Get")]
    public class	 GlyphBoundsIntYMin_Get : GlyphNoOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.Int32), "yMin_GetData", true, "yMin")]
		public		GlyphDataPlug	yMinPlug;

		// For a box with y = 1 and size.y = 3 this returns 1, the same as the Y getter; the two
		// differ only in how their setters change the box.
		public	object	yMin_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            return	_refTarget.yMin;
        }

        public override	string	GetTooltip()
        {
            return	@"yMin

The minimal y point of the box.

";
        }
    }

    /// <summary>
    /// Resizes along y while keeping the upper y edge in place.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/YMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YMin_Set")]
    public class	 GlyphBoundsIntYMin : GlyphOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public		System.Int32	local_yMin;
        [GlyphDataSocket(typeof(System.Int32), true, "yMin", "local_yMin")]
        public		GlyphDataSocket	yMinSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            if (yMinSocket.isItemActive == true)
                local_yMin = yMinSocket.GetData<System.Int32>();
            // Keeps yMax fixed: with y = 1 and size.y = 3 (yMax 4), setting yMin to 0 gives y = 0
            // and size.y = 4.
            _refTarget.yMin = local_yMin;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"yMin

The minimal y point of the box.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Get")]
    public class	 GlyphBoundsIntY_Get : GlyphNoOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.Int32), "y_GetData", true, "y")]
		public		GlyphDataPlug	yPlug;

		public	object	y_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            // Returns position.y; the size along y does not affect it.
            return	_refTarget.y;
        }

        public override	string	GetTooltip()
        {
            return	@"y

Y value of the minimal point of the box.

";
        }
    }

    /// <summary>
    /// Shifts the box along y, leaving its height unchanged.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Set")]
    public class	 GlyphBoundsIntY : GlyphOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public		System.Int32	local_y;
        [GlyphDataSocket(typeof(System.Int32), true, "y", "local_y")]
        public		GlyphDataSocket	ySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            if (ySocket.isItemActive == true)
                local_y = ySocket.GetData<System.Int32>();
            // With y = 1 and size.y = 3, setting 5 gives y = 5 and size.y = 3, so yMax moves from
            // 4 to 8.
            _refTarget.y = local_y;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"y

Y value of the minimal point of the box.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/ZMax", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZMax_Get")]
    public class	 GlyphBoundsIntZMax_Get : GlyphNoOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.Int32), "zMax_GetData", true, "zMax")]
		public		GlyphDataPlug	zMaxPlug;

		public	object	zMax_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            // For z = 0 and size.z = 6 this returns 6.
            return	_refTarget.zMax;
        }

        public override	string	GetTooltip()
        {
            return	@"zMax

The maximal z point of the box.

";
        }
    }

    /// <summary>
    /// Resizes along z while keeping the lower z edge in place.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/ZMax", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZMax_Set")]
    public class	 GlyphBoundsIntZMax : GlyphOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public		System.Int32	local_zMax;
        [GlyphDataSocket(typeof(System.Int32), true, "zMax", "local_zMax")]
        public		GlyphDataSocket	zMaxSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            if (zMaxSocket.isItemActive == true)
                local_zMax = zMaxSocket.GetData<System.Int32>();
            // The BoundsInt zMax setter keeps z and sets size.z to value minus z: with z = 2,
            // setting zMax to 5 gives size.z = 3.
            _refTarget.zMax = local_zMax;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"zMax

The maximal z point of the box.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/ZMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZMin_Get")]
    public class	 GlyphBoundsIntZMin_Get : GlyphNoOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.Int32), "zMin_GetData", true, "zMin")]
		public		GlyphDataPlug	zMinPlug;

		public	object	zMin_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            // For a box with z = 2 and size.z = 3 this returns 2, matching the Z getter.
            return	_refTarget.zMin;
        }

        public override	string	GetTooltip()
        {
            return	@"zMin

The minimal z point of the box.

";
        }
    }

    /// <summary>
    /// Resizes along z while keeping the upper z edge in place.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/ZMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZMin_Set")]
    public class	 GlyphBoundsIntZMin : GlyphOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public		System.Int32	local_zMin;
        [GlyphDataSocket(typeof(System.Int32), true, "zMin", "local_zMin")]
        public		GlyphDataSocket	zMinSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            if (zMinSocket.isItemActive == true)
                local_zMin = zMinSocket.GetData<System.Int32>();
            // Keeps zMax fixed: with z = 2 and size.z = 3 (zMax 5), setting zMin to 4 gives z = 4
            // and size.z = 1.
            _refTarget.zMin = local_zMin;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"zMin

The minimal z point of the box.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/Z", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Z_Get")]
    public class	 GlyphBoundsIntZ_Get : GlyphNoOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.Int32), "z_GetData", true, "z")]
		public		GlyphDataPlug	zPlug;

		public	object	z_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            // Returns position.z; the size along z does not affect it.
            return	_refTarget.z;
        }

        public override	string	GetTooltip()
        {
            return	@"z

Z value of the minimal point of the box.

";
        }
    }

    /// <summary>
    /// Shifts the box along z, leaving its depth unchanged.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.BoundsInt), typeof(System.Int32)})]
    [	GlyphNode("BoundsInt/Z", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Z_Set")]
    public class	 GlyphBoundsIntZ : GlyphOp
    {
        public		BoundsInt	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public		System.Int32	local_z;
        [GlyphDataSocket(typeof(System.Int32), true, "z", "local_z")]
        public		GlyphDataSocket	zSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<BoundsInt>();
            if (zSocket.isItemActive == true)
                local_z = zSocket.GetData<System.Int32>();
            // With z = 2 and size.z = 3, setting 0 gives z = 0 and size.z = 3, so zMax moves from
            // 5 to 3.
            _refTarget.z = local_z;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"z

Z value of the minimal point of the box.

";
        }
    }
}
