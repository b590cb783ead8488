// Stand-in for the browser engine that Mono lacks here: Debian ships no engine for Mono's WebBrowser.
// Mono.WebBrowser.Manager loads it when MONO_BROWSER_ENGINE=webkit. It draws nothing: a navigation
// raises LoadStarted, LoadCommited and LoadFinished and starts an empty document, the document keeps
// what is written to it, in order, and DocumentElement.OuterHTML gives it back. Every other member of
// the engine's interfaces gets one generic answer: the default value of its type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>
    /// The type that Mono.WebBrowser.Manager creates; its constructor hands out the engine's proxy.
    /// </summary>
    [Silnik]
    public class WebBrowser : ContextBoundObject
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    class SilnikAttribute : ProxyAttribute
    {
        public override MarshalByRefObject CreateInstance(Type typ)
        {
            return (MarshalByRefObject)new Silnik().Przegladarka;
        }
    }

    /// <summary>
    /// One engine: the browser, its navigation, window, document and document element, all served by
    /// Atrapa proxies that share the events and the document's text.
    /// </summary>
    class Silnik
    {
        public readonly object Przegladarka, Nawigacja, Okno, Dokument, Element;
        readonly Dictionary<string, Delegate> zdarzenia = new Dictionary<string, Delegate>();
        readonly StringBuilder tekst = new StringBuilder();

        public Silnik()
        {
            Przegladarka = new Atrapa(typeof(WebBrowser), Odpowiedz).GetTransparentProxy();
            Nawigacja = new Atrapa(typeof(INavigation), Odpowiedz).GetTransparentProxy();
            Okno = new Atrapa(typeof(IWindow), Odpowiedz).GetTransparentProxy();
            Dokument = new Atrapa(typeof(IDocument), Odpowiedz).GetTransparentProxy();
            Element = new Atrapa(typeof(IElement), Odpowiedz).GetTransparentProxy();
        }

        object Odpowiedz(MethodInfo metoda, object[] argumenty)
        {
            string nazwa = metoda.Name;
            if (nazwa.StartsWith("add_") || nazwa.StartsWith("remove_"))
            {
                string zdarzenie = nazwa.Substring(nazwa.IndexOf('_') + 1);
                Delegate obsluga;
                zdarzenia.TryGetValue(zdarzenie, out obsluga);
                zdarzenia[zdarzenie] = nazwa[0] == 'a' ? Delegate.Combine(obsluga, (Delegate)argumenty[0]) : Delegate.Remove(obsluga, (Delegate)argumenty[0]);
                return null;
            }
            switch (nazwa)
            {
                case "Load":
                case "get_Initialized":
                    return true;
                case "get_Navigation":
                    return Nawigacja;
                case "get_Window":
                    return Okno;
                case "get_Document":
                    return Dokument;
                case "get_DocumentElement":
                    return Element;
                case "get_OuterHTML":
                    return tekst.ToString();
                case "Write":
                    tekst.Append((string)argumenty[0]);
                    return null;
                case "Go":
                    if (argumenty[0] is string)
                    {
                        string adres = (string)argumenty[0];
                        tekst.Length = 0;
                        Zglos("LoadStarted", new LoadStartedEventArgs(adres, ""));
                        Zglos("LoadCommited", new LoadCommitedEventArgs(adres));
                        Zglos("LoadFinished", new LoadFinishedEventArgs(adres));
                    }
                    return null;
            }
            return null;
        }

        void Zglos(string zdarzenie, EventArgs argumenty)
        {
            Delegate obsluga;
            if (zdarzenia.TryGetValue(zdarzenie, out obsluga) && obsluga != null)
                obsluga.DynamicInvoke(Przegladarka, argumenty);
        }
    }

    /// <summary>
    /// The generic answer: a proxy that hands each call to the engine and gives the default value of
    /// the return type where the engine gives nothing. It casts to the engine's interfaces.
    /// </summary>
    class Atrapa : RealProxy, IRemotingTypeInfo
    {
        readonly Func<MethodInfo, object[], object> odpowiedz;

        public Atrapa(Type typ, Func<MethodInfo, object[], object> odpowiedz) : base(typ)
        {
            this.odpowiedz = odpowiedz;
        }

        public override IMessage Invoke(IMessage wiadomosc)
        {
            IMethodCallMessage wywolanie = (IMethodCallMessage)wiadomosc;
            // Mono hands the constructor of the proxied WebBrowser in as a construction call; the
            // generic answer serves its reply too.
            if (wywolanie is IConstructionCallMessage)
                return (IMessage)new Atrapa(typeof(IConstructionReturnMessage), odpowiedz).GetTransparentProxy();
            MethodInfo metoda = (MethodInfo)wywolanie.MethodBase;
            object wynik = odpowiedz(metoda, wywolanie.Args);
            if (wynik == null && metoda.ReturnType.IsValueType && metoda.ReturnType != typeof(void))
                wynik = Activator.CreateInstance(metoda.ReturnType);
            return new ReturnMessage(wynik, null, 0, wywolanie.LogicalCallContext, wywolanie);
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type typ, object obiekt)
        {
            return typ.IsInterface || typ.IsAssignableFrom(GetProxiedType());
        }
    }
}
