/*
 * Hosts a COM ActiveX control inside Windows Forms so managed code can call its configuration,
 * record, parameter, hash-key and authority methods. The constructor hands the control's class id
 * to AxHost, and AxHost calls AttachInterfaces to store the control's interface in ocx, and calls
 * CreateSink and DetachSink to connect and disconnect an event sink. Each public method forwards
 * its arguments unchanged and returns the control's result. It throws InvalidActiveXStateException
 * while ocx is still null.
 */
using System.Reflection;

[assembly: System.Runtime.InteropServices.ComVisibleAttribute(false)]
[assembly: System.Runtime.InteropServices.TypeLibVersionAttribute(1, 0)]
[assembly: System.Runtime.InteropServices.ImportedFromTypeLibAttribute("ConfigOcx.ocx")]
[assembly: AssemblyVersionAttribute("1.0.0.0")]

namespace AxConfigOcxLib {
    using System.Runtime.InteropServices;
using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// This class id must match the string passed to the base constructor, since both identify the
    /// same control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{72867d9a-2282-4a79-89fb-ce3f5a0e03d0}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxConfigOcx : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every public method checks it first.
        /// </summary>
        private ConfigOcxLib._DConfigOcx ocx;
        
        private AxConfigOcxEventMulticaster eventMulticaster;

        /// <summary>
        /// Records the connection made in CreateSink so that DetachSink can break it. If CreateSink
        /// fails, it stays unset and DetachSink's catch absorbs the failure.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        public AxConfigOcx() : 
                base("72867d9a-2282-4a79-89fb-ce3f5a0e03d0") {
        }
        /// <summary>
        /// The two ref arguments go to the control by reference, so the control can replace them.
        /// The caller reads the returned size and element array from them after the call.
        /// </summary>
        public virtual int GetConfigData(int lCmdType, int lCamType, int lChannel, ref object vlElementSize, ref object vpElementAry) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConfigData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.GetConfigData(lCmdType, lCamType, lChannel, ref vlElementSize, ref vpElementAry);
            return returnValue;
        }
        /// <summary>
        /// The element size and array go by value as a short and a variant object. Only the int
        /// status comes back.
        /// </summary>
        public virtual int SetConfigData(int lCmdType, int lCamType, int lChannel, short sElementSize, object vElementAry) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfigData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.SetConfigData(lCmdType, lCamType, lChannel, sElementSize, vElementAry);
            return returnValue;
        }
        /// <summary>
        /// The four connection values pass through as given, and the control's int result is
        /// returned directly.
        /// </summary>
        public virtual int SetParameter(string pIP, int nPort, string pUsername, string pPassword) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.SetParameter(pIP, nPort, pUsername, pPassword);
            return returnValue;
        }
        /// <summary>
        /// Works like GetRecordData: the size and array come back through the ref arguments.
        /// </summary>
        public virtual int SearchRecordData(int lSearchType, ref object vlElementSize, ref object vpElementAry) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchRecordData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.SearchRecordData(lSearchType, ref vlElementSize, ref vpElementAry);
            return returnValue;
        }
        /// <summary>
        /// All three arguments are typed object, so any variant the control accepts can be passed.
        /// The key comes back as a string.
        /// </summary>
        public virtual string GetHashKey(object username, object password, object command) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHashKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.GetHashKey(username, password, command);
            return returnValue;
        }
        /// <summary>
        /// The three key arguments are objects passed through unchanged, and the selector
        /// lKind-style int goes first.
        /// </summary>
        public virtual int CheckAuthority(int nType, object strKey1, object strKey2, object strKey3) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckAuthority", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.CheckAuthority(nType, strKey1, strKey2, strKey3);
            return returnValue;
        }
        public virtual int GetRecordData(int lSearchType, ref object vlElementSize, ref object vpElementAry) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecordData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.GetRecordData(lSearchType, ref vlElementSize, ref vpElementAry);
            return returnValue;
        }
        /// <summary>
        /// Unlike GetConfigData, the result comes back as a single string instead of through ref
        /// arguments.
        /// </summary>
        public virtual string GetConfigDataEx(int lCmdType, int lCamType, int lChannel) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConfigDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.GetConfigDataEx(lCmdType, lCamType, lChannel);
            return returnValue;
        }
        public virtual int SetConfigDataEx(int lCmdType, int lCamType, int lChannel, short sElementSize, object vElementAry) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfigDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.SetConfigDataEx(lCmdType, lCamType, lChannel, sElementSize, vElementAry);
            return returnValue;
        }
        /// <summary>
        /// The filter is an untyped object passed straight to the control.
        /// </summary>
        public virtual string GetRecordDataEx(int lSearchType, object filter) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecordDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = ocx.GetRecordDataEx(lSearchType, filter);
            return returnValue;
        }
        /// <summary>
        /// The multicaster must exist before the cookie, because creating the cookie connects that
        /// object to the control's _DConfigOcxEvents connection point. Any exception is swallowed,
        /// so the control stays hosted without events.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxConfigOcxEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ConfigOcxLib._DConfigOcxEvents));
            }
            catch (System.Exception ) {
            }
        }
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// If the cast fails, the exception is swallowed and ocx stays null, so later method calls
        /// throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((ConfigOcxLib._DConfigOcx)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    
    /// <summary>
    /// With no class interface, COM sees this object only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxConfigOcxEventMulticaster : ConfigOcxLib._DConfigOcxEvents {
        private AxConfigOcx parent;
        /// <summary>
        /// Keeps the hosting control so that the sink can refer back to it.
        /// </summary>
        public AxConfigOcxEventMulticaster(AxConfigOcx parent) {
            this.parent = parent;
        }
    }
}
