/*
 * Property-change notification woven in by AspectInjector. Marking a public property with Notify
 * or NotifyAlso injects NotifyAspect, whose advice runs after that property's setter. Each change
 * is raised with the changed object as sender, so a listener on the one shared event tells sources
 * apart only by that sender.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using AspectInjector.Broker;

#endregion

namespace TestWindowsApp.ViewModels
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    [Injection(typeof(NotifyAspect))]
    public class NotifyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    [Injection(typeof(NotifyAspect))]
    public class NotifyAlsoAttribute : Attribute
    {
        public NotifyAlsoAttribute(params string[] notifyAlso)
        {
            NotifyAlso = notifyAlso;
        }

        public string[] NotifyAlso { get; }
    }


    /// <summary>
    /// Global scope gives one aspect instance for all targets; it raises its events on Global,
    /// which every view model subscribes on.
    /// </summary>
    [Aspect(Scope.Global)]
    [Mixin(typeof(INotifyPropertyChanged))]
    public class NotifyAspect : INotifyPropertyChanged
    {
        public static readonly NotifyAspect Global = new NotifyAspect();
        /// <summary>
        /// Because the event starts with an empty handler, it is never null, and the advice can
        /// call it without a check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (s, e) => { };

        [Advice(Kind.After, Targets = Target.Public | Target.Setter)]
        public void AfterSetter(
            [Argument(Source.Instance)] object source,
            [Argument(Source.Name)] string propName,
            [Argument(Source.Triggers)] Attribute[] triggers
        )
        {
            if (triggers.OfType<NotifyAttribute>().Any())
                Global.PropertyChanged(source, new PropertyChangedEventArgs(propName));

            // Each name in NotifyAlso is raised as an extra change with the same sender; a null
            // list is treated as empty.
            foreach (var notifyAlso in triggers.OfType<NotifyAlsoAttribute>())
            foreach (var alsoProp in notifyAlso.NotifyAlso ?? new string[] { })
                Global.PropertyChanged(source, new PropertyChangedEventArgs(alsoProp));
        }
    }
}
