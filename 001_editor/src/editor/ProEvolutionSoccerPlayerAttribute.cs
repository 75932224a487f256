/*
 * Defines an attribute that tags a member with an AttributeType, an optional name and a hidden
 * flag, set by three constructors that each chain to the shorter one.
 */
using System;

namespace editor {
    public class ProEvolutionSoccerPlayerAttribute : Attribute {
        public AttributeType AttributeType { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Name stays null and IsHidden stays false unless a longer constructor or a named argument
        /// sets them.
        /// </summary>
        public bool IsHidden { get; set; }

        public ProEvolutionSoccerPlayerAttribute(AttributeType attributeType) {
            this.AttributeType = attributeType;
        }

        public ProEvolutionSoccerPlayerAttribute(AttributeType attributeType, string name) : this(attributeType) {
            Name = name;
        }

        public ProEvolutionSoccerPlayerAttribute(AttributeType attributeType, string name, bool hidden) : this(attributeType, name) {
            IsHidden = hidden;
        }
    }
}
