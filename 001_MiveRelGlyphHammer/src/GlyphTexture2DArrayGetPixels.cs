/*
 * Reads the colors of one slice and mip level of a texture array during execution and publishes
 * them through a data plug. Execute validates the target socket, refreshes the slice and mip
 * indices from any active sockets, calls GetPixels and stores the array in retValue before handing
 * control to the base Execute. ResultGetData only returns that stored array, so a consumer pulling
 * the plug sees the result of the most recent run, and the field's default before the first one.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2DArray GetPixels
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2DArray), typeof(int), typeof(int), })]
    [GlyphSupportsSocket(new Type[] { typeof(Color), })]
    [GlyphNode("Texture2DArray/GetPixels",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="GetPixels (arrayElement, miplevel)")]
    public class GlyphTexture2DArrayGetPixels : GlyphOp
    {
        public Texture2DArray _refTarget;
        [GlyphDataSocket(typeof(Texture2DArray), true, "Texture2DArray", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Slice index kept between runs; if its socket is never active it stays 0, the first
        // slice.
        public int local_arrayElement = 0;
        [GlyphDataSocket(typeof(int), true, "arrayElement", "local_arrayElement", false, true, false)]
        public GlyphDataSocket arrayElementSocket;
        // Mip level 0 is the full-resolution image; level 1 of a 64×64 array yields 32×32 = 1024
        // colors.
        public int local_miplevel = 0;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        // Filled only by Execute, so its length follows the chosen mip level of the last run.
        public Color[] retValue;
        [GlyphDataPlug(typeof(Color[]), "ResultGetData",true, "Color", true,false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2DArray>();
            if (arrayElementSocket.isItemActive)
            {
                local_arrayElement = arrayElementSocket.GetData<int>();
            }
            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<int>();
            }
            retValue = _refTarget.GetPixels(local_arrayElement, local_miplevel);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return @"Color[] Texture2DArray.GetPixels(Int arrayElement, Int miplevel)

Returns pixel colors of a single array slice.

arrayElementArray slice to read pixels from.
miplevelMipmap level to read pixels from.
Array of pixel colors.
";
        }
    }
}
