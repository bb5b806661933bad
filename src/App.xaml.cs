using System.Windows;

namespace Shapes
{
    public partial class App : Application
    {
    }
}
