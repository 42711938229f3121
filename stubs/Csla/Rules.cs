// Replacement for CSLA .NET's business rules, written for this library: only the members it calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Csla.Core;

namespace Csla.Rules
{
    /// <summary>What a rule sees of the object it checks, and how it reports back.</summary>
    public interface IRuleContext
    {
        Dictionary<IPropertyInfo, object> InputPropertyValues { get; }

        void AddErrorResult(string description);

        void AddErrorResult(IPropertyInfo property, string description);

        void AddOutValue(IPropertyInfo property, object value);

        void ExecuteRule(BusinessRule rule);

        void Complete();
    }

    /// <summary>Names a rule by its type, its property and its settings.</summary>
    [Serializable]
    public class RuleUri
    {
        private string uri;

        public RuleUri(string ruleTypeName, string propertyName)
        {
            uri = "rule://" + Uri.EscapeDataString(ruleTypeName) + "/" + Uri.EscapeDataString(propertyName);
        }

        public void AddQueryParameter(string key, string value)
        {
            uri += (uri.Contains("?") ? "&" : "?") + Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(value ?? string.Empty);
        }

        public override string ToString() => uri;
    }

    /// <summary>A rule that checks the values of an object's properties.</summary>
    [Serializable]
    public abstract class BusinessRule
    {
        protected BusinessRule(IPropertyInfo primaryProperty)
        {
            PrimaryProperty = primaryProperty;
            InputProperties = new List<IPropertyInfo>();
            AffectedProperties = new List<IPropertyInfo> { primaryProperty };
            RuleUri = new RuleUri(GetType().FullName, primaryProperty?.Name ?? "(object)");
        }

        public IPropertyInfo PrimaryProperty { get; }

        public List<IPropertyInfo> InputProperties { get; protected set; }

        public List<IPropertyInfo> AffectedProperties { get; }

        public RuleUri RuleUri { get; }

        public bool IsAsync { get; protected set; }

        public int Priority { get; set; }

        protected virtual void Execute(IRuleContext context)
        {
        }

        internal void Run(IRuleContext context) => Execute(context);
    }
}

namespace Csla.Rules
{
    /// <summary>A rule that a property's value breaks, with the rule's message.</summary>
    [Serializable]
    public class BrokenRule
    {
        public BrokenRule(string property, string description)
        {
            Property = property;
            Description = description;
        }

        public string Property { get; }

        public string Description { get; }

        public override string ToString() => Property + ": " + Description;
    }

    /// <summary>The rules that an object's values break.</summary>
    [Serializable]
    public class BrokenRulesCollection : List<BrokenRule>
    {
    }

    /// <summary>The rules of one business object, and the rules its values break.</summary>
    [Serializable]
    public class BusinessRules
    {
        private readonly FieldDataManager fieldManager;
        private readonly List<BusinessRule> rules = new List<BusinessRule>();
        private int runningAsyncRules;

        public BusinessRules(FieldDataManager fieldManager)
        {
            this.fieldManager = fieldManager;
        }

        public BrokenRulesCollection BrokenRules { get; } = new BrokenRulesCollection();

        /// <summary>Whether an async rule has run and not yet called Complete on its context.</summary>
        public bool RunningAsyncRules => runningAsyncRules > 0;

        public void AddRule(BusinessRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>
        /// Runs every rule in Priority order (in the order added for equal priorities), loading
        /// each rule's out values into the object before the next rule runs.
        /// </summary>
        public void CheckRules()
        {
            BrokenRules.Clear();
            foreach (var rule in rules.OrderBy(rule => rule.Priority))
            {
                var outValues = new Dictionary<IPropertyInfo, object>();
                if (rule.IsAsync)
                {
                    Interlocked.Increment(ref runningAsyncRules);
                }

                rule.Run(new RuleContext(this, rule, outValues));
                foreach (var outValue in outValues)
                {
                    fieldManager.SetValue(outValue.Key, outValue.Value);
                }
            }
        }

        private class RuleContext : IRuleContext
        {
            private readonly BusinessRules owner;
            private readonly BusinessRule rule;
            private readonly Dictionary<IPropertyInfo, object> outValues;

            public RuleContext(BusinessRules owner, BusinessRule rule, Dictionary<IPropertyInfo, object> outValues)
            {
                this.owner = owner;
                this.rule = rule;
                this.outValues = outValues;
                InputPropertyValues = rule.InputProperties.Distinct().ToDictionary(property => property, owner.fieldManager.GetValue);
            }

            public Dictionary<IPropertyInfo, object> InputPropertyValues { get; }

            public void AddErrorResult(string description) => AddErrorResult(rule.PrimaryProperty, description);

            public void AddErrorResult(IPropertyInfo property, string description) =>
                owner.BrokenRules.Add(new BrokenRule(property.Name, description));

            public void AddOutValue(IPropertyInfo property, object value) => outValues[property] = value;

            public void ExecuteRule(BusinessRule innerRule) =>
                innerRule.Run(new RuleContext(owner, innerRule, outValues));

            public void Complete()
            {
                if (rule.IsAsync)
                {
                    Interlocked.Decrement(ref owner.runningAsyncRules);
                }
            }
        }
    }
}
