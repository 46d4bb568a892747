// Stand-in for Microsoft.Xaml.Behaviors.Wpf: base of the actions a trigger runs.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public abstract class TriggerAction : DependencyObject
    {
        protected internal abstract void Invoke(object parameter);
    }
}
