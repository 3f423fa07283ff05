/*
 * Declares a store of GlyphVariable objects keyed by int id, with typed and untyped lookup, add
 * and remove, a serialize/deserialize pair, and an expanded flag.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public interface IGlyphVariableData
    {
        /// <summary>
        /// T is constrained to GlyphVariable subclasses, such as the array types.
        /// </summary>
        T GetVariable<T>(int id) where T : GlyphVariable;
        GlyphVariable GetVariable(int id);
        bool HasVariable(int id);
        void AddVariable(string variableName, System.Type variableType, bool isArray, Color color);
        void RemoveVariable(int id);
        void SerializeVariableData();
        void DeserializeVariableData();

        Dictionary<int, GlyphVariable> variables { get; set; }

        bool varsExpanded { get; set; }
    }
}
