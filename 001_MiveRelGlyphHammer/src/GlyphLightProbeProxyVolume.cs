/*
 * Wraps four LightProbeProxyVolume properties as graph nodes: boundingBoxMode, gridResolutionX and
 * gridResolutionY each get a read node and a write node, while boundsGlobal gets a read node only.
 * Every node pulls the volume from its hasPriority target socket and throws
 * GlyphInvalidDataException when that socket is inactive. Read nodes answer through a plug whose
 * attribute names the method that supplies the value. Write nodes run in Execute, cache the
 * incoming value in a public field, assign it to the volume and then return the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("LightProbeProxyVolume/BoundingBoxMode", functionSignature = "BoundingBoxMode_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeProxyVolume), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(LightProbeProxyVolume.BoundingBoxMode), })]
    public class GlyphLightProbeProxyVolumeBoundingBoxMode_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeProxyVolume _refTarget;
        // The target socket carries hasPriority = true on every node in this file, while the value
        // sockets on the setters do not.
        [GlyphDataSocket(typeof(LightProbeProxyVolume), true, "LightProbeProxyVolume", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The second argument, boundingBoxMode_GetData, matches the name of the method just below,
        // and the declared type matches the enum that method returns.
        [GlyphDataPlug(typeof(LightProbeProxyVolume.BoundingBoxMode), "boundingBoxMode_GetData", true, "boundingBoxMode")]
        public GlyphDataPlug boundingBoxModePlug;
        // Returns object, so the enum value comes back boxed and a consumer has to unbox it as
        // LightProbeProxyVolume.BoundingBoxMode.
        public object boundingBoxMode_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // _refTarget is overwritten on each call; it only holds the volume from the latest
            // read and is not consulted before this assignment.
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

            return _refTarget.boundingBoxMode;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"boundingBoxMode

The bounding box mode for generating the 3D grid of interpolated Light Probes.

";
        }
    }

    /// <summary>
    /// Same GlyphNode path as the getter above; the functionSignature ends in _Set instead of _Get,
    /// and this class derives from GlyphOp rather than GlyphNoOp.
    /// </summary>
    [GlyphNode("LightProbeProxyVolume/BoundingBoxMode", functionSignature = "BoundingBoxMode_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeProxyVolume), typeof(LightProbeProxyVolume.BoundingBoxMode), })]
    public class GlyphLightProbeProxyVolumeBoundingBoxMode : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeProxyVolume _refTarget;
        [GlyphDataSocket(typeof(LightProbeProxyVolume), true, "LightProbeProxyVolume", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'boundingBoxMode' variable for BoundingBoxMode before Set call is made.
        ///</summary>
        public UnityEngine.LightProbeProxyVolume.BoundingBoxMode local_boundingBoxMode;
        // The fourth argument names the cache field declared above; the Texture2D and array
        // sockets in the other files pass null in that position.
        [GlyphDataSocket(typeof(LightProbeProxyVolume.BoundingBoxMode), true, "boundingBoxMode", "local_boundingBoxMode")]
        public GlyphDataSocket boundingBoxModeSocket;

        // The target is checked before anything else, so an unconnected target throws before the
        // value socket is read or the cache changes.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

            // If the value socket is inactive, the cache keeps its previous value; on a node that
            // has never received one, the enum's zero value is what gets written.
            if(boundingBoxModeSocket.isItemActive)
                local_boundingBoxMode = boundingBoxModeSocket.GetData<UnityEngine.LightProbeProxyVolume.BoundingBoxMode>();

            _refTarget.boundingBoxMode = local_boundingBoxMode;

            // The base call comes after the assignment, so its result is produced only once the
            // property has been set.
            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"boundingBoxMode

The bounding box mode for generating the 3D grid of interpolated Light Probes.

";
        }
    }

    /// <summary>
    /// boundsGlobal has a read node only; this file declares no setter class for it.
    /// </summary>
    [GlyphNode("LightProbeProxyVolume/BoundsGlobal", functionSignature = "BoundsGlobal_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeProxyVolume), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Bounds), })]
    public class GlyphLightProbeProxyVolumeBoundsGlobal_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeProxyVolume _refTarget;
        [GlyphDataSocket(typeof(LightProbeProxyVolume), true, "LightProbeProxyVolume", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Bounds), "boundsGlobal_GetData", true, "boundsGlobal")]
        public GlyphDataPlug boundsGlobalPlug;
        public object boundsGlobal_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

            // Bounds is a struct, so the returned object is a boxed copy; changing that copy does
            // not change the volume.
            return _refTarget.boundsGlobal;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"boundsGlobal

The world-space bounding box in which the 3D grid of interpolated Light Probes is generated.

";
        }
    }

    /// <summary>
    /// Read node for gridResolutionX, built the same way as the boundingBoxMode getter but
    /// returning an int.
    /// </summary>
    [GlyphNode("LightProbeProxyVolume/GridResolutionX", functionSignature = "GridResolutionX_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeProxyVolume), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(System.Int32), })]
    public class GlyphLightProbeProxyVolumeGridResolutionX_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeProxyVolume _refTarget;
        [GlyphDataSocket(typeof(LightProbeProxyVolume), true, "LightProbeProxyVolume", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Declared as System.Int32; gridResolutionX_GetData below boxes the int, so a resolution
        // of 16 arrives as a boxed 16.
        [GlyphDataPlug(typeof(System.Int32), "gridResolutionX_GetData", true, "gridResolutionX")]
        public GlyphDataPlug gridResolutionXPlug;
        public object gridResolutionX_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

            return _refTarget.gridResolutionX;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"gridResolutionX

The 3D grid resolution on the z-axis.

";
        }
    }

    /// <summary>
    /// Passes the int straight to the volume; this node does no range check of its own.
    /// </summary>
    [GlyphNode("LightProbeProxyVolume/GridResolutionX", functionSignature = "GridResolutionX_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeProxyVolume), typeof(System.Int32), })]
    public class GlyphLightProbeProxyVolumeGridResolutionX : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeProxyVolume _refTarget;
        [GlyphDataSocket(typeof(LightProbeProxyVolume), true, "LightProbeProxyVolume", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'gridResolutionX' variable for Int32 before Set call is made.
        ///</summary>
        public System.Int32 local_gridResolutionX;
        // As with the enum socket, the fourth argument names local_gridResolutionX as the cache
        // field.
        [GlyphDataSocket(typeof(System.Int32), true, "gridResolutionX", "local_gridResolutionX")]
        public GlyphDataSocket gridResolutionXSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

            // Example: a first run with this socket inactive assigns 0, the int default; after a
            // run that received 32, a later run with the socket inactive assigns 32 again.
            if(gridResolutionXSocket.isItemActive)
                local_gridResolutionX = gridResolutionXSocket.GetData<System.Int32>();

            // Assigned on every run, whether or not a new value arrived.
            _refTarget.gridResolutionX = local_gridResolutionX;

            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"gridResolutionX

The 3D grid resolution on the z-axis.

";
        }
    }

    /// <summary>
    /// Read node for gridResolutionY, identical in shape to the X getter above.
    /// </summary>
    [GlyphNode("LightProbeProxyVolume/GridResolutionY", functionSignature = "GridResolutionY_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeProxyVolume), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(System.Int32), })]
    public class GlyphLightProbeProxyVolumeGridResolutionY_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeProxyVolume _refTarget;
        [GlyphDataSocket(typeof(LightProbeProxyVolume), true, "LightProbeProxyVolume", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Int32), "gridResolutionY_GetData", true, "gridResolutionY")]
        public GlyphDataPlug gridResolutionYPlug;
        public object gridResolutionY_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

            return _refTarget.gridResolutionY;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"gridResolutionY

The 3D grid resolution on the y-axis.

";
        }
    }

    /// <summary>
    /// Same sequence as the X setter: check and read the target, optionally refresh the cached int,
    /// assign it, then call the base Execute.
    /// </summary>
    [GlyphNode("LightProbeProxyVolume/GridResolutionY", functionSignature = "GridResolutionY_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeProxyVolume), typeof(System.Int32), })]
    public class GlyphLightProbeProxyVolumeGridResolutionY : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeProxyVolume _refTarget;
        [GlyphDataSocket(typeof(LightProbeProxyVolume), true, "LightProbeProxyVolume", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'gridResolutionY' variable for Int32 before Set call is made.
        ///</summary>
        public System.Int32 local_gridResolutionY;
        [GlyphDataSocket(typeof(System.Int32), true, "gridResolutionY", "local_gridResolutionY")]
        public GlyphDataSocket gridResolutionYSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

            // An inactive socket reuses the cached int; the current value is never read back from
            // the volume first.
            if(gridResolutionYSocket.isItemActive)
                local_gridResolutionY = gridResolutionYSocket.GetData<System.Int32>();

            _refTarget.gridResolutionY = local_gridResolutionY;

            // Returned last, after gridResolutionY has been written.
            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            // Returns fixed verbatim text that depends on nothing in the node's state.
            return @"gridResolutionY

The 3D grid resolution on the y-axis.

";
        }
    }
}
