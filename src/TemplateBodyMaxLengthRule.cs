namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check that template body length is not execeeding max length.
    /// </summary>
    [Serializable]
    public class TemplateBodyMaxLengthRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateBodyMaxLengthRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="stringToDisplay">The field name shown in the message.</param>
        /// <param name="maxLengthLimit">The maximum length of the string.</param>
        public TemplateBodyMaxLengthRule(IPropertyInfo primaryProperty, string stringToDisplay, int maxLengthLimit) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
            this.StringToDisplay = stringToDisplay;
            this.MaxLengthLimit = maxLengthLimit;
            this.RuleUri.AddQueryParameter("StringToDisplay", stringToDisplay);
        }

        /// <summary>
        /// Gets StringToDisplay.
        /// </summary>
        public string StringToDisplay { get; private set; }

        /// <summary>
        /// Gets Maximum length of the string.
        /// </summary>
        public int MaxLengthLimit { get; private set; }

        /// <summary>
        /// Execute method that validates string length is not exceeding maximum length.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                var value = context.InputPropertyValues[this.InputProperties[0]];
                if (value != null)
                {
                    var fieldValue = Convert.ToString(value);
                    if (!string.IsNullOrEmpty(fieldValue))
                    {
                        string bodyText = string.Empty;
                        int bodyStart = fieldValue.IndexOf("<body>");
                        int bodyEnd = fieldValue.IndexOf("</body>");
                        // Only the text between the body tags, tags included, is measured; without
                        // both tags the length is zero and the rule passes.
                        if (bodyStart != -1 && bodyEnd != -1)
                        {
                            // Adding 7 covers the length of the closing body tag so it is kept in
                            // the substring.
                            bodyText = fieldValue.Substring(bodyStart, (bodyEnd - bodyStart) + 7);
                        }

                        Regex tagPattern = new Regex("<[^>]*>");
                        // Tags and non-breaking space entities are removed and trailing whitespace
                        // trimmed before the length is counted.
                        bodyText = tagPattern.Replace(bodyText, string.Empty).Replace("&nbsp;", string.Empty).TrimEnd();
                        if (bodyText.Length > this.MaxLengthLimit)
                        {
                            context.AddErrorResult(string.Format(StringResource.MaxLengthMessage, this.StringToDisplay, this.MaxLengthLimit));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }
    }
}
