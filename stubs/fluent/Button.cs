// Stand-in for Fluent.Button from the Fluent.Ribbon package, which is not served here: a plain WPF
// button under the same name. The project uses only what System.Windows.Controls.Button has.
namespace Fluent
{
    public class Button : System.Windows.Controls.Button
    {
    }
}
