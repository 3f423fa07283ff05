/*
 * Exposes Camera.current on a Camera plug and takes no inputs. current_GetData, named by the plug
 * attribute, reads the static property anew on every call and stores nothing.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(Camera))]
[GlyphNodeAttribute("Camera/Current", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Current_Get")]
public class GlyphCameraCurrent_Get : GlyphNoOp
{
    public System.Object current_GetData()
    {
        return Camera.current;
    }

    [GlyphDataPlug(typeof(UnityEngine.Camera), "current_GetData", true, "current", false, false)]
    public GlyphDataPlug currentPlug;

    public override string GetTooltip()
    {
        return @"current

The camera we are currently rendering with, for low-level render control only (Read Only).

";
    }
}
}
