/*
 * Resizes a 2D texture from a graph execution step, in two node variants that share the same menu
 * path: one takes width, height, format and a mipmap flag, the other only width and height. In
 * both, Execute requires the texture socket, refreshes each size or format field from its socket
 * when active, calls the matching Resize overload and stores its boolean result in retValue.
 * ResultGetData hands that stored flag to downstream nodes, so it reads false until the first run.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2D Resize
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(int), typeof(int), typeof(TextureFormat), typeof(bool), })]
    [GlyphSupportsSocket(new Type[] { typeof(bool), })]
    [GlyphNode("Texture2D/Resize",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="Resize (width, height, format, hasMipMap)")]
    public class GlyphTexture2DResize : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Width and height start at 0 and keep the last value received; with only width connected
        // as 256, the call becomes Resize(256, 0, ...) unless an earlier run stored a height.
        public int local_width = 0;
        [GlyphDataSocket(typeof(int), true, "width", "local_width", false, true, false)]
        public GlyphDataSocket widthSocket;
        public int local_height = 0;
        [GlyphDataSocket(typeof(int), true, "height", "local_height", false, true, false)]
        public GlyphDataSocket heightSocket;
        // The format and the mipmap flag keep their field defaults until a connected socket
        // supplies them, and they retain any value set by an earlier run.
        public TextureFormat local_format;
        [GlyphDataSocket(typeof(TextureFormat), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        public bool local_hasMipMap;
        [GlyphDataSocket(typeof(bool), true, "hasMipMap", "local_hasMipMap", false, true, false)]
        public GlyphDataSocket hasMipMapSocket;
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData",true, "Boolean", false,false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The texture is checked before any size field is read, so a throw leaves the stored
            // width, height, format and flag unchanged.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2D>();
            if (widthSocket.isItemActive)
            {
                local_width = widthSocket.GetData<int>();
            }
            if (heightSocket.isItemActive)
            {
                local_height = heightSocket.GetData<int>();
            }
            if (formatSocket.isItemActive)
            {
                local_format = formatSocket.GetData<TextureFormat>();
            }
            if (hasMipMapSocket.isItemActive)
            {
                local_hasMipMap = hasMipMapSocket.GetData<bool>();
            }
            // The returned flag is kept in retValue because downstream nodes read it later through
            // ResultGetData rather than from this call.
            retValue = _refTarget.Resize(local_width, local_height, local_format, local_hasMipMap);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return @"Bool Texture2D.Resize(Int width, Int height, TextureFormat format, Bool hasMipMap)

Resizes the texture.

width
height
format
hasMipMap
";
        }
    }
    /// <summary>
    ///	Texture2D Resize
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(int), typeof(int), })]
    [GlyphSupportsSocket(new Type[] { typeof(bool), })]
    [GlyphNode("Texture2D/Resize",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="Resize (width, height)")]
    public class GlyphTexture2DResize_1 : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Dimensions whose sockets are inactive fall back to their stored values, so a first run
        // with only height connected as 128 calls Resize(0, 128).
        public int local_width = 0;
        [GlyphDataSocket(typeof(int), true, "width", "local_width", false, true, false)]
        public GlyphDataSocket widthSocket;
        public int local_height = 0;
        [GlyphDataSocket(typeof(int), true, "height", "local_height", false, true, false)]
        public GlyphDataSocket heightSocket;
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData",true, "Boolean", false,false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing texture throws before the width and height sockets are consulted.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2D>();
            if (widthSocket.isItemActive)
            {
                local_width = widthSocket.GetData<int>();
            }
            if (heightSocket.isItemActive)
            {
                local_height = heightSocket.GetData<int>();
            }
            retValue = _refTarget.Resize(local_width, local_height);
            return base.Execute(addl);
        }
        // Returns the boxed result of the last Resize call made by this node instance, which is
        // false before any run.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return @"Bool Texture2D.Resize(Int width, Int height)

Resizes the texture.

width
height
";
        }
    }
}
