using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;

namespace GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:QUAROLIXWebService")]
    public class GetKundenRechte : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool erfolgreichField;
        
        private string fehlerField;
        
        private GetKundenRechteReturn inhaltField;

        public GetKundenRechte() {
        }
        
        public bool Erfolgreich {
            get {
                return this.erfolgreichField;
            }
            set {
                this.erfolgreichField = value;
                this.RaisePropertyChanged("Erfolgreich");
            }
        }
        
        public string Fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
                this.RaisePropertyChanged("Fehler");
            }
        }

        public GetKundenRechteReturn Inhalt {
            get {
                return this.inhaltField;
            }
            set {
                this.inhaltField = value;
                this.RaisePropertyChanged("Inhalt");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
