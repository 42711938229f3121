// Replacement for CSLA .NET's business rules, written for this library: only the members it calls.
using System;
using System.Collections.Generic;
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
    }
}
