/*
 * Serializable struct whose only field is a list of GlyphNodeDatabaseItem entries.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    [Serializable]
    public struct GlyphNodeDatabaseStruct
    {
        public List<GlyphNodeDatabaseItem> items;
    }
}
