// Part of the service stand-in (see Program.cs): SOAP 1.1 document/literal wrapped calls, as the
// generated clients (WCF, XmlSerializerFormat, namespace http://tempuri.org/) send and expect them.
// The body element names the operation, a public method of the service object; its children are
// the parameters by name; the answer holds <Op>Result and the out parameters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ServiceStandIn
{
    static class Soap
    {
        const string Env = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tns = "http://tempuri.org/";
        static readonly XName Nil = XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance");
        static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        public static void Handle(HttpListenerContext ctx, object service)
        {
            XElement call = XDocument.Load(ctx.Request.InputStream).Root.Element(XName.Get("Body", Env)).Elements().First();
            string op = call.Name.LocalName;
            // The operation is found from the local name of the first Body child, looked up as a
            // public method of the service object. The SOAPAction header is never read, unlike an
            // ASP.NET .asmx service, which by default routes a request by that header.
            MethodInfo method = service.GetType().GetMethod(op);
            object result = null;
            string fault = null;
            object[] args = null;
            try
            {
                ParameterInfo[] ps = method.GetParameters();
                args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].IsOut)
                        continue;
                    XElement el = call.Element(XName.Get(ps[i].Name, Tns));
                    Type t = ps[i].ParameterType;
                    args[i] = el == null || (string)el.Attribute(Nil) == "true"
                        ? (t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null)
                        : Serializer(t, ps[i].Name).Deserialize(XmlReader.Create(new StringReader(el.ToString())));
                }
                result = method.Invoke(service, args);
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException ? ex.InnerException : ex;
                fault = method == null ? "No operation " + op : inner.Message;
                Console.WriteLine(op + ": " + inner);
            }

            var ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("s", "Envelope", Env);
                w.WriteStartElement("s", "Body", Env);
                if (fault != null)
                {
                    w.WriteStartElement("s", "Fault", Env);
                    w.WriteElementString("faultcode", "s:Server");
                    w.WriteElementString("faultstring", fault);
                    w.WriteEndElement();
                }
                else
                {
                    w.WriteStartElement(op + "Response", Tns);
                    if (method.ReturnType != typeof(void))
                        Serializer(method.ReturnType, op + "Result").Serialize(w, result);
                    ParameterInfo[] ps = method.GetParameters();
                    for (int i = 0; i < ps.Length; i++)
                        if (ps[i].IsOut)
                            Serializer(ps[i].ParameterType.GetElementType(), ps[i].Name).Serialize(w, args[i]);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            ctx.Response.StatusCode = fault == null ? 200 : 500;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = ms.Length;
            ms.WriteTo(ctx.Response.OutputStream);
            ctx.Response.Close();
        }

        static XmlSerializer Serializer(Type type, string name)
        {
            lock (serializers)
            {
                XmlSerializer s;
                if (!serializers.TryGetValue(type.FullName + " " + name, out s))
                {
                    s = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = Tns, IsNullable = !type.IsValueType || Nullable.GetUnderlyingType(type) != null });
                    serializers[type.FullName + " " + name] = s;
                }
                return s;
            }
        }
    }
}
