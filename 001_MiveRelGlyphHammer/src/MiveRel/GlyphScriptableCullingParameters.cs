/*
 * Exposes fields and two lookup methods of Unity's ScriptableCullingParameters as graph nodes.
 * Getter nodes read a member on demand, setter nodes write one during execution, and method nodes
 * call an indexed lookup and cache its answer. Every node takes its target from a priority socket
 * and throws GlyphInvalidDataException when that socket is inactive. Setters and method nodes
 * derive from GlyphOp: they do their work in Execute, then return whatever base.Execute returns.
 * Getters derive from GlyphNoOp and do their work inside the data method named by their plug
 * attribute. Setters pass the modified target on through a result plug, and method nodes publish
 * their cached return value the same way.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Experimental.Rendering;
using MiveRel.GlyphHammer;
namespace MiveRel {
    namespace LanviVik {
        /// <summary>
        /// Setter node that writes a Matrix4x4 into the target's cullStereoProj during Execute,
        /// then offers the updated target to downstream nodes through its result plug.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(Matrix4x4) })]
        [GlyphNode("ScriptableCullingParameters/CullStereoProj", 100, 100, 0, 8, 0, 20, 0, functionSignature:"CullStereoProj_Set")]
        public class GlyphScriptableCullingParametersCullStereoProj : GlyphOp {

            // Filled from the target socket on each Execute and then modified in place, so after a
            // run it holds the target with the new matrix applied; ResultGetData hands out this
            // field.
            public ScriptableCullingParameters _refTarget;
            // hasPriority marks this as the node's main input; Execute throws
            // GlyphInvalidDataException when it is inactive, so a target must be wired before the
            // node can run.
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            // Boxes and returns _refTarget as it stands; before the first Execute this is the
            // field's default value, not anything read from the socket.
            public object ResultGetData() { return _refTarget; }
            // The string must match the ResultGetData method name above; the compiler does not
            // check it, so both must be renamed together.
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // Value assigned on every run; when the matrix socket is inactive it keeps whatever it
            // held before, either from an earlier run or its default value on a fresh node.
            public Matrix4x4 local_cullStereoProj;
            // Unlike the float, bool and int setters, this socket's attribute passes null in the
            // place where those name their local_ field.
            [GlyphDataSocket(typeof(Matrix4x4), true, "cullStereoProj", null, false, true, false)]
            public GlyphDataSocket cullStereoProjSocket;


            // Order matters: validate the target, read it, optionally refresh the value, assign,
            // then continue the flow. Any exception leaves _refTarget from the previous run
            // untouched.
            public override GlyphExecutionPlug[] Execute(object addl = null) {
                // Checked before any read, so a missing target fails before the value socket is
                // even consulted.
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                // The value input is optional, unlike the target input.
                if (cullStereoProjSocket.isItemActive)
                    local_cullStereoProj = (UnityEngine.Matrix4x4)cullStereoProjSocket.GetData<Matrix4x4>();
                // Runs even when the value socket is inactive, so an unconnected value socket
                // reapplies the last matrix held in local_cullStereoProj.
                _refTarget.cullStereoProj = local_cullStereoProj;
                // The base class's execution plugs are returned unchanged, so the node continues
                // flow only after the assignment has happened.
                return base.Execute(addl);
            }
            // Tooltip text is the member name, a blank line, the description, and a trailing blank
            // line, all separated by CRLF pairs.
            public override string GetTooltip() {
                return "cullStereoProj\r\n\r\nThe projection matrix generated for single-pass stereo culling.\r\n\r\n";
            }
        }
        /// <summary>
        /// Getter node for cullStereoSeparation. It has no Execute override; the value is produced
        /// only when something pulls cullStereoSeparationPlug, which calls the data method named in
        /// its attribute.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(float) })]
        [GlyphNode("ScriptableCullingParameters/CullStereoSeparation", 100, 100, 0, 8, 0, 20, 0, functionSignature:"CullStereoSeparation_Get")]
        public class GlyphScriptableCullingParametersCullStereoSeparation_Get : GlyphNoOp {
            
            // Overwritten on every pull; it only remembers the last target read and is never used
            // in place of a fresh read.
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            // Points at cullStereoSeparation_GetData by string, so that method's name and this
            // argument must stay in step.
            [GlyphDataPlug(typeof(float), "cullStereoSeparation_GetData", true, "cullStereoSeparation", false, false)]
            public GlyphDataPlug cullStereoSeparationPlug;
            // Re-reads the target on each call, so repeated pulls always reflect the current
            // socket value; an inactive target socket throws here instead of returning a default.
            public object cullStereoSeparation_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                // The float is boxed because plug data methods return object.
                return (object)_refTarget.cullStereoSeparation;
            }
            public override string GetTooltip() {
                return "cullStereoSeparation\r\n\r\nDistance between the virtual eyes.\r\n\r\n";
            }
        }
        /// <summary>
        /// Setter node for cullStereoSeparation; same flow as the other setters, with a float value
        /// input.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(float) })]
        [GlyphNode("ScriptableCullingParameters/CullStereoSeparation", 100, 100, 0, 8, 0, 20, 0, functionSignature:"CullStereoSeparation_Set")]
        public class GlyphScriptableCullingParametersCullStereoSeparation : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // Starts at 0f on a fresh node; a run with the value socket inactive writes whatever
            // this holds at that moment.
            public float local_cullStereoSeparation;
            // Names local_cullStereoSeparation as its field, tying the socket to the fallback
            // value used when it is inactive.
            [GlyphDataSocket(typeof(float), true, "cullStereoSeparation", "local_cullStereoSeparation", false, true, false)]
            public GlyphDataSocket cullStereoSeparationSocket;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                if (cullStereoSeparationSocket.isItemActive)
                    local_cullStereoSeparation = (System.Single)cullStereoSeparationSocket.GetData<float>();
                // Example: a run with 0.064 connected stores 0.064 here; if the socket is later
                // disconnected, the next run writes 0.064 again.
                _refTarget.cullStereoSeparation = local_cullStereoSeparation;
                return base.Execute(addl);
            }
            public override string GetTooltip() {
                return "cullStereoSeparation\r\n\r\nDistance between the virtual eyes.\r\n\r\n";
            }
        }
        /// <summary>
        /// Getter node for cullStereoView; the matrix is read from the target only when
        /// cullStereoViewPlug is pulled.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(Matrix4x4) })]
        [GlyphNode("ScriptableCullingParameters/CullStereoView", 100, 100, 0, 8, 0, 20, 0, functionSignature:"CullStereoView_Get")]
        public class GlyphScriptableCullingParametersCullStereoView_Get : GlyphNoOp {
            
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            [GlyphDataPlug(typeof(Matrix4x4), "cullStereoView_GetData", true, "cullStereoView", false, false)]
            public GlyphDataPlug cullStereoViewPlug;
            // Validates and reads the target on each pull, then returns the view matrix boxed as
            // object.
            public object cullStereoView_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                return (object)_refTarget.cullStereoView;
            }
            public override string GetTooltip() {
                return "cullStereoView\r\n\r\nThe view matrix generated for single-pass stereo culling.\r\n\r\n";
            }
        }
        /// <summary>
        /// Setter node that writes a Matrix4x4 into the target's cullStereoView, mirroring the
        /// cullStereoProj setter.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(Matrix4x4) })]
        [GlyphNode("ScriptableCullingParameters/CullStereoView", 100, 100, 0, 8, 0, 20, 0, functionSignature:"CullStereoView_Set")]
        public class GlyphScriptableCullingParametersCullStereoView : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // Fallback matrix used when cullStereoViewSocket is inactive; persists across runs.
            public Matrix4x4 local_cullStereoView;
            [GlyphDataSocket(typeof(Matrix4x4), true, "cullStereoView", null, false, true, false)]
            public GlyphDataSocket cullStereoViewSocket;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                // Only a connected, active socket replaces the stored matrix.
                if (cullStereoViewSocket.isItemActive)
                    local_cullStereoView = (UnityEngine.Matrix4x4)cullStereoViewSocket.GetData<Matrix4x4>();
                // Unconditional write, so the stored matrix is always applied, whether or not it
                // was refreshed this run.
                _refTarget.cullStereoView = local_cullStereoView;
                return base.Execute(addl);
            }
            public override string GetTooltip() {
                return "cullStereoView\r\n\r\nThe view matrix generated for single-pass stereo culling.\r\n\r\n";
            }
        }
        /// <summary>
        /// Method node: calls GetCullingPlane with an index during Execute and publishes the
        /// returned Plane through its result plug.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(int) })]
        [GlyphSupportsSocket(new[] { typeof(Plane) })]
        [GlyphNode("ScriptableCullingParameters/GetCullingPlane", 100, 100, 0, 8, 0, 20, 0, functionSignature:"GetCullingPlane (index)")]
        public class GlyphScriptableCullingParametersGetCullingPlane : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            // Index passed to GetCullingPlane; 0 on a fresh node, and kept between runs when the
            // index socket is inactive.
            public int local_index;
            [GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
            public GlyphDataSocket indexSocket;
            // Cached return value; it changes only inside Execute, so the result plug reports the
            // last successful call.
            public Plane retValue;
            // Named ResultGetData like the setters' result plugs, but here it carries a Plane
            // rather than the target.
            [GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane", false, false)]
            public GlyphDataPlug result;


            // The lookup happens here, not when the result is pulled, so the plug stays stale
            // until the node executes again.
            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                // Example: run once with index 3, then disconnect the socket; the next run fetches
                // plane 3 again.
                if (indexSocket.isItemActive)
                    local_index = (System.Int32)indexSocket.GetData<int>();
                // Whatever GetCullingPlane returns or throws for local_index passes straight
                // through; the node adds no range check of its own.
                retValue = _refTarget.GetCullingPlane(local_index);
                return base.Execute(addl);
            }
            // Returns the cached Plane boxed; before any Execute this is the default Plane.
            public object ResultGetData() {
                return (object)retValue;
            }
            public override string GetTooltip() {
                // Method tooltips add the parameter name after the description, unlike the field
                // tooltips.
                return "Plane ScriptableCullingParameters.GetCullingPlane(Int index)\r\n\r\nFetch the culling plane at the given index.\r\n\r\nindex\r\n";
            }
        }
        /// <summary>
        /// Method node that asks the target for a layer's cull distance during Execute and
        /// publishes the float through its result plug.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(int) })]
        [GlyphSupportsSocket(new[] { typeof(float) })]
        [GlyphNode("ScriptableCullingParameters/GetLayerCullDistance", 100, 100, 0, 8, 0, 20, 0, functionSignature:"GetLayerCullDistance (layerIndex)")]
        public class GlyphScriptableCullingParametersGetLayerCullDistance : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            // Layer index passed to GetLayerCullDistance; defaults to 0 and survives runs in which
            // the socket is inactive.
            public int local_layerIndex;
            [GlyphDataSocket(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
            public GlyphDataSocket layerIndexSocket;
            // Cached distance read by ResultGetData; it reflects the last Execute, not the current
            // socket values.
            public float retValue;
            // Labelled "Single", the CLR name of float.
            [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
            public GlyphDataPlug result;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                if (layerIndexSocket.isItemActive)
                    local_layerIndex = (System.Int32)layerIndexSocket.GetData<int>();
                // No validation of local_layerIndex happens here; any out-of-range behaviour is
                // whatever GetLayerCullDistance does.
                retValue = _refTarget.GetLayerCullDistance(local_layerIndex);
                return base.Execute(addl);
            }
            // Boxes the cached float; pulling before any Execute yields 0f.
            public object ResultGetData() {
                return (object)retValue;
            }
            public override string GetTooltip() {
                return "Float ScriptableCullingParameters.GetLayerCullDistance(Int layerIndex)\r\n\r\nGet the distance for the culling of a specific layer.\r\n\r\nlayerIndex\r\n";
            }
        }
        /// <summary>
        /// Getter node for isOrthographic; reads the flag from the target on each pull of
        /// isOrthographicPlug.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(bool) })]
        [GlyphNode("ScriptableCullingParameters/IsOrthographic", 100, 100, 0, 8, 0, 20, 0, functionSignature:"IsOrthographic_Get")]
        public class GlyphScriptableCullingParametersIsOrthographic_Get : GlyphNoOp {
            
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            [GlyphDataPlug(typeof(bool), "isOrthographic_GetData", true, "isOrthographic", false, false)]
            public GlyphDataPlug isOrthographicPlug;
            // An inactive target socket throws GlyphInvalidDataException rather than reporting
            // false.
            public object isOrthographic_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                // The bool is boxed for the object-returning plug contract.
                return (object)_refTarget.isOrthographic;
            }
            public override string GetTooltip() {
                return "isOrthographic\r\n\r\nIs the cull orthographic.\r\n\r\n";
            }
        }
        /// <summary>
        /// Setter node for isOrthographic; follows the shared setter flow with a bool input.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(bool) })]
        [GlyphNode("ScriptableCullingParameters/IsOrthographic", 100, 100, 0, 8, 0, 20, 0, functionSignature:"IsOrthographic_Set")]
        public class GlyphScriptableCullingParametersIsOrthographic : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // False on a fresh node; an unconnected input therefore writes false until a connected
            // run stores another value.
            public bool local_isOrthographic;
            [GlyphDataSocket(typeof(bool), true, "isOrthographic", "local_isOrthographic", false, true, false)]
            public GlyphDataSocket isOrthographicSocket;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                if (isOrthographicSocket.isItemActive)
                    local_isOrthographic = (System.Boolean)isOrthographicSocket.GetData<bool>();
                // Written on every run, so a node that has never seen an active socket clears the
                // flag on the target.
                _refTarget.isOrthographic = local_isOrthographic;
                return base.Execute(addl);
            }
            public override string GetTooltip() {
                return "isOrthographic\r\n\r\nIs the cull orthographic.\r\n\r\n";
            }
        }
        /// <summary>
        /// Getter node for layerCull, returning the int as stored on the target.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(int) })]
        [GlyphNode("ScriptableCullingParameters/LayerCull", 100, 100, 0, 8, 0, 20, 0, functionSignature:"LayerCull_Get")]
        public class GlyphScriptableCullingParametersLayerCull_Get : GlyphNoOp {
            
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            [GlyphDataPlug(typeof(int), "layerCull_GetData", true, "layerCull", false, false)]
            public GlyphDataPlug layerCullPlug;
            // Validates the target socket, re-reads the target and returns layerCull boxed;
            // nothing is cached between pulls.
            public object layerCull_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                return (object)_refTarget.layerCull;
            }
            public override string GetTooltip() {
                return "layerCull\r\n\r\nLayers to cull.\r\n\r\n";
            }
        }
        /// <summary>
        /// Setter node for layerCull; writes an int taken from its socket or from the last stored
        /// value.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(int) })]
        [GlyphNode("ScriptableCullingParameters/LayerCull", 100, 100, 0, 8, 0, 20, 0, functionSignature:"LayerCull_Set")]
        public class GlyphScriptableCullingParametersLayerCull : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // Defaults to 0; kept across runs when layerCullSocket is inactive.
            public int local_layerCull;
            [GlyphDataSocket(typeof(int), true, "layerCull", "local_layerCull", false, true, false)]
            public GlyphDataSocket layerCullSocket;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                if (layerCullSocket.isItemActive)
                    local_layerCull = (System.Int32)layerCullSocket.GetData<int>();
                // The int is written as given; no masking or range check is applied here.
                _refTarget.layerCull = local_layerCull;
                return base.Execute(addl);
            }
            public override string GetTooltip() {
                return "layerCull\r\n\r\nLayers to cull.\r\n\r\n";
            }
        }
        /// <summary>
        /// Getter node for lodParameters, returning the LODParameters value from the target on
        /// demand.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(LODParameters) })]
        [GlyphNode("ScriptableCullingParameters/LodParameters", 100, 100, 0, 8, 0, 20, 0, functionSignature:"LodParameters_Get")]
        public class GlyphScriptableCullingParametersLodParameters_Get : GlyphNoOp {
            
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            [GlyphDataPlug(typeof(LODParameters), "lodParameters_GetData", true, "lodParameters", false, false)]
            public GlyphDataPlug lodParametersPlug;
            // Same pull-time flow as the other getters: check, read target, return member boxed.
            public object lodParameters_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                return (object)_refTarget.lodParameters;
            }
            public override string GetTooltip() {
                return "lodParameters\r\n\r\nLODParameters for culling.\r\n\r\n";
            }
        }
        /// <summary>
        /// Setter node for lodParameters; assigns a whole LODParameters value in one step.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(LODParameters) })]
        [GlyphNode("ScriptableCullingParameters/LodParameters", 100, 100, 0, 8, 0, 20, 0, functionSignature:"LodParameters_Set")]
        public class GlyphScriptableCullingParametersLodParameters : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // Fallback LODParameters reused when the socket is inactive; a fresh node holds the
            // type's default value.
            public LODParameters local_lodParameters;
            // Like the matrix sockets, this attribute passes null where the simpler setters name
            // their local_ field.
            [GlyphDataSocket(typeof(LODParameters), true, "lodParameters", null, false, true, false)]
            public GlyphDataSocket lodParametersSocket;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                if (lodParametersSocket.isItemActive)
                    local_lodParameters = (UnityEngine.Experimental.Rendering.LODParameters)lodParametersSocket.GetData<LODParameters>();
                // Replaces the target's lodParameters as a whole with the stored value.
                _refTarget.lodParameters = local_lodParameters;
                return base.Execute(addl);
            }
            public override string GetTooltip() {
                return "lodParameters\r\n\r\nLODParameters for culling.\r\n\r\n";
            }
        }
        /// <summary>
        /// Getter node for position, returning the Vector3 from the target when positionPlug is
        /// pulled.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(Vector3) })]
        [GlyphNode("ScriptableCullingParameters/Position", 100, 100, 0, 8, 0, 20, 0, functionSignature:"Position_Get")]
        public class GlyphScriptableCullingParametersPosition_Get : GlyphNoOp {
            
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            [GlyphDataPlug(typeof(Vector3), "position_GetData", true, "position", false, false)]
            public GlyphDataPlug positionPlug;
            // Re-reads the target on each pull, so the value always matches the current upstream
            // target.
            public object position_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                return (object)_refTarget.position;
            }
            public override string GetTooltip() {
                return "position\r\n\r\nPosition for the origin of th cull.\r\n\r\n";
            }
        }
        /// <summary>
        /// Setter node for position; same order as the other setters, with a Vector3 input.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(Vector3) })]
        [GlyphNode("ScriptableCullingParameters/Position", 100, 100, 0, 8, 0, 20, 0, functionSignature:"Position_Set")]
        public class GlyphScriptableCullingParametersPosition : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // Starts as the default Vector3 and keeps the last connected value when positionSocket
            // goes inactive.
            public Vector3 local_position;
            [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
            public GlyphDataSocket positionSocket;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                if (positionSocket.isItemActive)
                    local_position = (UnityEngine.Vector3)positionSocket.GetData<Vector3>();
                // Written even when no new position arrived, so the target is always left holding
                // local_position.
                _refTarget.position = local_position;
                return base.Execute(addl);
            }
            public override string GetTooltip() {
                return "position\r\n\r\nPosition for the origin of th cull.\r\n\r\n";
            }
        }
        /// <summary>
        /// Getter node for reflectionProbeSortOptions, returning the enum value from the target on
        /// demand.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(ReflectionProbeSortOptions) })]
        [GlyphNode("ScriptableCullingParameters/ReflectionProbeSortOptions", 100, 100, 0, 8, 0, 20, 0, functionSignature:"ReflectionProbeSortOptions_Get")]
        public class GlyphScriptableCullingParametersReflectionProbeSortOptions_Get : GlyphNoOp {
            
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            [GlyphDataPlug(typeof(ReflectionProbeSortOptions), "reflectionProbeSortOptions_GetData", true, "reflectionProbeSortOptions", false, false)]
            public GlyphDataPlug reflectionProbeSortOptionsPlug;
            // Throws on an inactive target socket; otherwise returns the enum boxed as object.
            public object reflectionProbeSortOptions_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                return (object)_refTarget.reflectionProbeSortOptions;
            }
            public override string GetTooltip() {
                return "reflectionProbeSortOptions\r\n\r\nReflection Probe Sort options for the cull.\r\n\r\n";
            }
        }
        /// <summary>
        /// Setter node for reflectionProbeSortOptions; assigns an enum value to the target.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters), typeof(ReflectionProbeSortOptions) })]
        [GlyphNode("ScriptableCullingParameters/ReflectionProbeSortOptions", 100, 100, 0, 8, 0, 20, 0, functionSignature:"ReflectionProbeSortOptions_Set")]
        public class GlyphScriptableCullingParametersReflectionProbeSortOptions : GlyphOp {

            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
            public GlyphDataPlug result;
            // Holds the default enum value on a fresh node and is reused whenever the socket is
            // inactive.
            public ReflectionProbeSortOptions local_reflectionProbeSortOptions;
            [GlyphDataSocket(typeof(ReflectionProbeSortOptions), true, "reflectionProbeSortOptions", "local_reflectionProbeSortOptions", false, true, false)]
            public GlyphDataSocket reflectionProbeSortOptionsSocket;


            public override GlyphExecutionPlug[] Execute(object addl = null) {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                if (reflectionProbeSortOptionsSocket.isItemActive)
                    local_reflectionProbeSortOptions = (UnityEngine.Experimental.Rendering.ReflectionProbeSortOptions)reflectionProbeSortOptionsSocket.GetData<ReflectionProbeSortOptions>();
                // The stored enum is assigned unconditionally after the optional refresh above.
                _refTarget.reflectionProbeSortOptions = local_reflectionProbeSortOptions;
                return base.Execute(addl);
            }
            public override string GetTooltip() {
                return "reflectionProbeSortOptions\r\n\r\nReflection Probe Sort options for the cull.\r\n\r\n";
            }
        }
        /// <summary>
        /// Getter node for sceneMask, a long on the target; its plug is typed long to match.
        /// </summary>
        [GlyphSupportsPlug(new[] { typeof(ScriptableCullingParameters) })]
        [GlyphSupportsSocket(new[] { typeof(long) })]
        [GlyphNode("ScriptableCullingParameters/SceneMask", 100, 100, 0, 8, 0, 20, 0, functionSignature:"SceneMask_Get")]
        public class GlyphScriptableCullingParametersSceneMask_Get : GlyphNoOp {
            
            public ScriptableCullingParameters _refTarget;
            [GlyphDataSocket(typeof(ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority = true)]
            public GlyphDataSocket _refTargetSocket;
            [GlyphDataPlug(typeof(long), "sceneMask_GetData", true, "sceneMask", false, false)]
            public GlyphDataPlug sceneMaskPlug;
            // Reads the target fresh on each pull, so its sceneMask is always the one on the
            // current upstream target.
            public object sceneMask_GetData() {
                if (!_refTargetSocket.isItemActive)
                    throw new GlyphInvalidDataException(_refTargetSocket);
                _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
                // The long is boxed into object for the plug contract; callers must unbox it as
                // long, not int.
                return (object)_refTarget.sceneMask;
            }
            // Same CRLF-separated tooltip layout as the other field nodes.
            public override string GetTooltip() {
                return "sceneMask\r\n\r\nScene Mask to use for the cull.\r\n\r\n";
            }
        }
    }
}
