using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Writes Light.type on the connected light. The target socket is required, but the type socket
    /// is optional.
    /// </summary>
    [GlyphNode("Light/Type", functionSignature = "Type_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(Light), typeof(LightType), })]
    public class GlyphLightType : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.Light _refTarget;
        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'type' variable for Type before Set call is made.
        ///</summary>
        public LightType local_type;
        [GlyphDataSocket(typeof(LightType), true, "type", "local_type")]
        public GlyphDataSocket typeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An unconnected target throws before anything is read or written, so the graph stops
            // at this node.
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();

            // If the type socket is inactive, local_type keeps the value from the last run. On the
            // first run that is the field's stored value, so the light still gets assigned.
            if(typeSocket.isItemActive)
                local_type = typeSocket.GetData<UnityEngine.LightType>();

            // The write happens every time this node executes, even when the value is unchanged.
            _refTarget.type = local_type;

            // The base implementation chooses the next execution plug, so it must run after the
            // write.
            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"type

The type of the light.

";
        }
    }
}
