/*
 * Lets COM clients open this form as a modal dialog through late-bound IDispatch.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melnevo.WelraZo {
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface IFormPrincipalWelraZo {
    void ShowDialog();
  }
}
