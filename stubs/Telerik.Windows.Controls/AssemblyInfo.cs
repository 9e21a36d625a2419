// Stand-in for the outside WPF control suite under Telerik.Windows.*: the XAML schema and its namespaces.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
