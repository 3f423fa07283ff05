/*
 * Calls Create on the RenderTexture from the data socket when the node executes and keeps the
 * returned bool so a data plug can report it later. The socket must be active, or Execute throws
 * before anything is created. The result is cached in retValue, so downstream readers see only the
 * outcome of the latest Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Actually creates the RenderTexture.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("RenderTexture/Create", 100, 100,0,8, functionSignature = "Create ()")]
    public class GlyphRenderTextureCreate : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            retValue = _refTarget.Create();

            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the cached result without calling Create again; before any Execute it yields
        /// whatever the field currently holds.
        /// </summary>
        public object ResultGetData() { return (object) retValue; }

        public override string GetTooltip()
        {
            return "Bool RenderTexture.Create()" +
                "\r\n" +
                "\r\n" +
            "Actually creates the RenderTexture." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
