/*
 * Forms the getFecha request, which takes no arguments. Because IsWrapped is false and there are
 * no body members, the message body stays empty.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal sealed class getFechaRequest {
        
        public getFechaRequest() {
        }
    }
}
#pragma warning restore 1591
