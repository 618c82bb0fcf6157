// TEMPORARY (coordinator): compile placeholders; each issue's real class replaces its line here
using System.Windows.Forms;
using Component;
namespace SettingWindow {


}
