using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    ///  Compare minimum value for nullable property
    /// </summary>
    [Serializable]
    public class MinValueForNullableRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinValueForNullableRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        public MinValueForNullableRule(IPropertyInfo primaryProperty)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo> { primaryProperty };
            AffectedProperties.Add(InputProperties[0]);
        }

        /// <summary>
        /// The main execution method for the business rule
        /// </summary>
        /// <param name="context">Contains references to the current target and the AddRuleResult delegate.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null)
                {
                    if (context.InputPropertyValues.Count > 0)
                    {
                        // Null means "not entered" and passes; only a value given and not above
                        // zero fails.
                        var value = context.InputPropertyValues[InputProperties[0]];

                        // Zero itself is rejected, so the smallest allowed value is anything above
                        // 0, e.g. 0.01.
                        if (value != null && Convert.ToDecimal(value) <= decimal.Zero)
                        {
                            context.AddErrorResult(string.Format(StringResource.MoreThanMessage, PrimaryProperty.FriendlyName, 0));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SyncLogger.Error(exception);
                throw;
            }
        }
    }
}
