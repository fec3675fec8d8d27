// Stand-in for the Mindscape LightSpeed ORM: validation rules declared on model fields.
using System;

namespace Mindscape.LightSpeed.Validation
{
    /// <summary>
    /// A rule on a model field; Entity.IsValid and Entity.Error run them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public abstract class ValidationRuleAttribute : Attribute
    {
        /// <summary>
        /// Returns the message for a failed rule, null when the value passes.
        /// </summary>
        internal abstract string Check(string name, object value);
    }

    /// <summary>
    /// The field must not be null or an empty string.
    /// </summary>
    public sealed class ValidatePresenceAttribute : ValidationRuleAttribute
    {
        internal override string Check(string name, object value)
        {
            return value == null || "".Equals(value) ? name + " is required" : null;
        }
    }

    /// <summary>
    /// A text field must not be longer than the column size.
    /// </summary>
    public sealed class ValidateLengthAttribute : ValidationRuleAttribute
    {
        private readonly int _maximum;

        public ValidateLengthAttribute(int maximum)
        {
            _maximum = maximum;
        }

        internal override string Check(string name, object value)
        {
            var text = value as string;
            return text != null && text.Length > _maximum ? name + " must be at most " + _maximum + " characters" : null;
        }
    }
}
