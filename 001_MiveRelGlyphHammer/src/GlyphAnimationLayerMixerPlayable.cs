/*
 * Exposes Unity's AnimationLayerMixerPlayable API as graph nodes: one creates a mixer from a
 * PlayableGraph and an input count, one reads whether a layer is additive, one supplies the
 * invalid Null mixer, and two change a layer's additive flag or set its mask from an AvatarMask.
 * Executable nodes read their sockets inside Execute, call the Unity method, then return
 * base.Execute; results are kept in retValue and handed out later through a data plug. Nodes that
 * act on an existing mixer require it on a priority socket and throw GlyphInvalidDataException
 * when that socket is inactive, before any other input is read.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Animations;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Returns AnimationLayerMixerPlayable value from AnimationLayerMixerPlayable.
    /// Takes as input:
    ///     PlayableGraph graph, Int32 inputCount
    /// Returns:
    ///     AnimationLayerMixerPlayable
    /// Class Type:
    ///     UnityEngine.Animations.AnimationLayerMixerPlayable
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(PlayableGraph), typeof(int) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(AnimationLayerMixerPlayable) })]
    [GlyphNodeAttribute("Animation/AnimationLayerMixerPlayable/Create", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Create (graph, inputCount)")]
    public class GlyphAnimationLayerMixerPlayableCreate : GlyphOp
    {
        
        // Both inputs are optional: an inactive socket leaves its local_ field as it was, so on a
        // fresh node an unconnected inputCount passes 0 and an unconnected graph passes a default
        // PlayableGraph to Create.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.graphSocket.isItemActive)
            {
                this.local_graph = this.graphSocket.GetData<PlayableGraph>();
            }
            if (this.inputCountSocket.isItemActive)
            {
                this.local_inputCount = this.inputCountSocket.GetData<int>();
            }
            // The new mixer is stored rather than returned, and downstream nodes obtain it through
            // the result plug. With inputCount 3 the mixer is created with three layers, since the
            // tooltip describes inputCount as the number of layers.
            this.retValue = AnimationLayerMixerPlayable.Create(this.local_graph, this.local_inputCount);
            return base.Execute(addl);
        }
        [GlyphDataPlugAttribute(typeof(AnimationLayerMixerPlayable), "ResultGetData", true, "AnimationLayerMixerPlayable", false, false)]
        public GlyphDataPlug result;
        // Returns the mixer from the most recent Execute, boxed as object. Before any Execute it
        // is the default struct value, and each Execute replaces it with a newly created mixer.
        public object ResultGetData()
        {
            return this.retValue;
        }
        public PlayableGraph local_graph;
        [GlyphDataSocketAttribute(typeof(PlayableGraph), true, "graph", null, false, true, false)]
        public GlyphDataSocket graphSocket = null;
        // Holds the last inputCount read; this socket's attribute names this field, while the
        // graph socket's attribute names none.
        public int local_inputCount;
        [GlyphDataSocketAttribute(typeof(int), true, "inputCount", "local_inputCount", false, true, false)]
        public GlyphDataSocket inputCountSocket = null;
        public AnimationLayerMixerPlayable retValue;

        // Returns fixed text: the Unity signature, a blank line, the description, then one line
        // per parameter and one for the return value.
        public override string GetTooltip()
        {
            return "AnimationLayerMixerPlayable AnimationLayerMixerPlayable.Create(PlayableGraph graph, Int inputCount)" +
                "\r\n\r\n" +
                "Creates an AnimationLayerMixerPlayable in the PlayableGraph.\r\n" +
                "\r\n" +
                "graphThe PlayableGraph that will contain the new AnimationLayerMixerPlayable.\r\n" +
                "inputCountThe number of layers.\r\n" +
                "A new AnimationLayerMixerPlayable linked to the PlayableGraph.\r\n";
        }
    }
    
    /// <summary>
    /// Returns Boolean value from AnimationLayerMixerPlayable.
    /// Takes as input:
    ///     AnimationLayerMixerPlayable, UInt32 layerIndex
    /// Returns:
    ///     Boolean
    /// Class Type:
    ///     UnityEngine.Animations.AnimationLayerMixerPlayable
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationLayerMixerPlayable), typeof(uint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNodeAttribute("Animation/AnimationLayerMixerPlayable/IsLayerAdditive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsLayerAdditive (layerIndex)")]
    public class GlyphAnimationLayerMixerPlayableIsLayerAdditive : GlyphOp
    {
        
        // The target check comes first, so a missing mixer throws before layerIndex is read, and
        // local_layerIndex keeps its previous value.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationLayerMixerPlayable>();
            if (this.layerIndexSocket.isItemActive)
            {
                this.local_layerIndex = this.layerIndexSocket.GetData<uint>();
            }
            // The answer is computed once here. Reading the result plug later returns this
            // snapshot, even if another node has since changed the layer's additive flag.
            this.retValue = this._refTarget.IsLayerAdditive(this.local_layerIndex);
            return base.Execute(addl);
        }
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;
        public object ResultGetData()
        {
            return this.retValue;
        }
        // Layer index fallback. Being unsigned it cannot hold a negative value, and it starts at
        // 0, the first layer.
        public uint local_layerIndex;
        [GlyphDataSocketAttribute(typeof(uint), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket = null;
        // Starts false, so the result plug yields false until Execute has run at least once.
        public bool retValue;

        [GlyphDataSocketAttribute(typeof(AnimationLayerMixerPlayable), true, "AnimationLayerMixerPlayable", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        public AnimationLayerMixerPlayable _refTarget;

        public override string GetTooltip()
        {
            return "Bool AnimationLayerMixerPlayable.IsLayerAdditive(UInt32 layerIndex)" +
                "\r\n\r\n" +
                "Returns true if the layer is additive, false otherwise.\r\n" +
                "\r\n" +
                "layerIndexThe layer index.\r\n" +
                "True if the layer is additive, false otherwise.\r\n";
        }
    }
    
    /// <summary>
    /// Returns AnimationLayerMixerPlayable value from itemn.
    /// Returns:
    ///     AnimationLayerMixerPlayable Null
    /// Class Type:
    ///     UnityEngine.Animations.AnimationLayerMixerPlayable
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(AnimationLayerMixerPlayable) })]
    [GlyphNodeAttribute("Animation/AnimationLayerMixerPlayable/Null", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Null_Get")]
    public class GlyphAnimationLayerMixerPlayableNull_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(AnimationLayerMixerPlayable), "Null_GetData", true, "Null", false, false)]
        public GlyphDataPlug NullPlug;
        // Unlike the other nodes here, this one has no input socket, so it can never throw
        // GlyphInvalidDataException.
        public object Null_GetData()
        {
            return AnimationLayerMixerPlayable.Null;
        }

        public override string GetTooltip()
        {
            return "Null" +
                "\r\n\r\n" +
                "Returns an invalid AnimationLayerMixerPlayable.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Sets values on AnimationLayerMixerPlayable.
    /// Takes as input:
    ///     AnimationLayerMixerPlayable, UInt32 layerIndex, Boolean value
    /// Class Type:
    ///     UnityEngine.Animations.AnimationLayerMixerPlayable
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationLayerMixerPlayable), typeof(uint), typeof(bool) })]
    [GlyphNodeAttribute("Animation/AnimationLayerMixerPlayable/SetLayerAdditive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetLayerAdditive (layerIndex, value)")]
    public class GlyphAnimationLayerMixerPlayableSetLayerAdditive : GlyphOp
    {
        
        // The two inputs fall back independently. For example, with layerIndex connected as 1 and
        // value unconnected, layer 1 is set to local_value, which is false on a fresh node and
        // gives a regular blend.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationLayerMixerPlayable>();
            if (this.layerIndexSocket.isItemActive)
            {
                this.local_layerIndex = this.layerIndexSocket.GetData<uint>();
            }
            if (this.valueSocket.isItemActive)
            {
                this.local_value = this.valueSocket.GetData<bool>();
            }
            // Applied directly to the connected mixer. This node has no result plug, so its only
            // effect is this change.
            this._refTarget.SetLayerAdditive(this.local_layerIndex, this.local_value);
            return base.Execute(addl);
        }
        public uint local_layerIndex;
        [GlyphDataSocketAttribute(typeof(uint), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket = null;
        // Fallback for the additive flag; it keeps the last value read from valueSocket.
        public bool local_value;
        [GlyphDataSocketAttribute(typeof(bool), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket = null;

        [GlyphDataSocketAttribute(typeof(AnimationLayerMixerPlayable), true, "AnimationLayerMixerPlayable", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        public AnimationLayerMixerPlayable _refTarget;

        public override string GetTooltip()
        {
            return "Void AnimationLayerMixerPlayable.SetLayerAdditive(UInt32 layerIndex, Bool value)" +
                "\r\n\r\n" +
                "Specifies whether a layer is additive or not. Additive layers blend with previous layers.\r\n" +
                "\r\n" +
                "layerIndexThe layer index.\r\n" +
                "valueWhether the layer is additive or not. Set to true for an additive blend, or false for a regular blend.\r\n";
        }
    }
    
    /// <summary>
    /// Sets values on AnimationLayerMixerPlayable.
    /// Takes as input:
    ///     AnimationLayerMixerPlayable, UInt32 layerIndex, AvatarMask mask
    /// Class Type:
    ///     UnityEngine.Animations.AnimationLayerMixerPlayable
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationLayerMixerPlayable), typeof(uint), typeof(AvatarMask) })]
    [GlyphNodeAttribute("Animation/AnimationLayerMixerPlayable/SetLayerMaskFromAvatarMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetLayerMaskFromAvatarMask (layerIndex, mask)")]
    public class GlyphAnimationLayerMixerPlayableSetLayerMaskFromAvatarMask : GlyphOp
    {
        
        // Same pattern as SetLayerAdditive: the target comes first, then each optional input
        // overrides its local_ field only when its socket is active.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationLayerMixerPlayable>();
            if (this.layerIndexSocket.isItemActive)
            {
                this.local_layerIndex = this.layerIndexSocket.GetData<uint>();
            }
            if (this.maskSocket.isItemActive)
            {
                // The mask socket's attribute names no local field, yet local_mask still keeps the
                // last mask read. An inactive socket therefore reuses that mask, or passes null on
                // a fresh node.
                this.local_mask = this.maskSocket.GetData<AvatarMask>();
            }
            // The layer index is not checked here; whatever index the socket or the fallback
            // supplies goes straight to Unity.
            this._refTarget.SetLayerMaskFromAvatarMask(this.local_layerIndex, this.local_mask);
            return base.Execute(addl);
        }
        public uint local_layerIndex;
        [GlyphDataSocketAttribute(typeof(uint), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket = null;
        public AvatarMask local_mask;
        [GlyphDataSocketAttribute(typeof(AvatarMask), true, "mask", null, false, true, false)]
        public GlyphDataSocket maskSocket = null;

        [GlyphDataSocketAttribute(typeof(AnimationLayerMixerPlayable), true, "AnimationLayerMixerPlayable", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        // Refreshed from the socket on every Execute, so it records the mixer used by the most
        // recent call.
        public AnimationLayerMixerPlayable _refTarget;

        public override string GetTooltip()
        {
            return "Void AnimationLayerMixerPlayable.SetLayerMaskFromAvatarMask(UInt32 layerIndex, AvatarMask mask)" +
                "\r\n\r\n" +
                "Sets the mask for the current layer.\r\n" +
                "\r\n" +
                "layerIndexThe layer index.\r\n" +
                "maskThe AvatarMask used to create the new LayerMask.\r\n";
        }
    }
}
