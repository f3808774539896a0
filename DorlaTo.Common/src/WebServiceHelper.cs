/*
 * Calls a SOAP web service without a prebuilt proxy. Each call downloads the WSDL from the URL
 * with ?wsdl appended, imports it into a CodeDOM client proxy and compiles that proxy in memory
 * with the C# provider. It then creates the named class by reflection and invokes the named method
 * with args. The result is turned into a string with ToString, or is null when the method returns
 * null or compilation fails. The namespace variant also rebuilds the first argument as an instance
 * of the generated OauthSignModel type, and nothing is cached between calls.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web.Services.Description;
using System.Xml.Serialization;

namespace DorlaTo.Common
{
    public class WebServiceHelper
    {
        /// <summary>
        /// 调用webservice名称空间为空时调用该方法
        /// </summary>
        /// <param name="url">ws路径</param>
        /// <param name="classname">类名称</param>
        /// <param name="methodname">函数名称</param>
        /// <param name="args">参数</param>
        /// <returns>函数返回值</returns>
        public static object InvokeWebService(string url, string classname, string methodname, object[] args)
        {
            return InvokeWebServiceEx(url, classname, methodname, args);
        }


        /// <summary>
        /// 运行WebService
        /// </summary>
        /// <param name="Url">ws路径</param>
        /// <param name="classname">类名称</param>
        /// <param name="methodname">函数名称</param>
        /// <param name="args">参数</param>
        /// <returns>返回函数值</returns>
        private static object InvokeWebServiceEx(string Url, string classname, string methodname, object[] args)
        {

            // A failed download surfaces as a WebException from OpenRead, and nothing here catches
            // it.
            WebClient wc = new WebClient();

            // 在 OpenRead() 方法中附加 ?wsdl URL 查询字符串，以初始化对 WSDL 的检索。
            Stream stream = wc.OpenRead(Url + "?wsdl");
            // 创建 Web 服务说明集
            ServiceDescription sd = ServiceDescription.Read(stream);
            //初始化 Web 服务的服务说明导入器
            ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
            //指定导入的 Web 服务说明进行分析和验证时要使用的传输协议
            sdi.ProtocolName = "Soap";
            //生成客户端代理类
            sdi.Style = ServiceDescriptionImportStyle.Client;
            // 创建提示属性
            sdi.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties | CodeGenerationOptions.GenerateNewAsync;
            // 添加 Web 服务说明内的所有文档
            sdi.AddServiceDescription(sd, null, null);

            // 创建命名空间
            CodeNamespace cn = new CodeNamespace();
            // 创建代码编译单元
            CodeCompileUnit ccu = new CodeCompileUnit();
            // 在命名空间的Namespaces 集合中放置新的 CodeNamespace 对象。
            ccu.Namespaces.Add(cn);
            // 导入服务说明中的 Web 引用。
            sdi.Import(cn, ccu);

            // 将创建的代理类保存或显示在使用的任何 CodeDomProvider 支持的语言中。
            CodeDomProvider csc = CodeDomProvider.CreateProvider("CSharp");
            CompilerParameters param = new CompilerParameters();

            // 用于指示是否生成可执行文件
            param.GenerateExecutable = false;
            // 用于指示编译器将输出写入内存而非文件中
            param.GenerateInMemory = true;
            // 编译所需的程序集
            param.ReferencedAssemblies.Add("System.dll");
            // The generated proxy code relies on System.Web.Services for its client base class and
            // on System.Xml for its XML serialization attributes.
            param.ReferencedAssemblies.Add("System.Xml.dll");
            param.ReferencedAssemblies.Add("System.Web.Services.dll");
            param.ReferencedAssemblies.Add("System.Data.dll");
            //从指定 CodeDom 编译单元集中编译程序集
            CompilerResults cr = csc.CompileAssemblyFromDom(param, ccu);
            // Compilation errors are not reported; on any error the caller only receives null.
            if (cr.Errors.HasErrors == false)
            {
                // 正确编译
                Assembly asm = cr.CompiledAssembly;
                // GetType is case-sensitive and returns null for an unknown name, in which case
                // Activator.CreateInstance throws ArgumentNullException.
                Type t = asm.GetType(classname);
                object obj = Activator.CreateInstance(t);
                // GetMethod by name alone throws AmbiguousMatchException when the name is
                // overloaded, as the Async methods emitted for GenerateNewAsync are. methodname
                // should therefore be the synchronous method.
                MethodInfo funcName = t.GetMethod(methodname);
                // The proxy class has to be found by its full name. Because the generated
                // namespace is empty, classname alone is enough. A void method returns null.
                return funcName.Invoke(obj, args)?.ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 带参数调用webservice
        /// </summary>
        /// <param name="url"></param>
        /// <param name="classname"></param>
        /// <param name="methodname"></param>
        /// <param name="args"></param>
        /// <param name="Namespace"></param>
        /// <returns></returns>
        public static object InvokeWebServiceForNamespace(string url, string classname, string methodname, object[] args, string Namespace)
        {
            return InvokeWebServiceExForNamespace(url, classname, methodname, args, Namespace);
        }
        /// <summary>
        /// 调用webservice动态编译
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="classname"></param>
        /// <param name="methodname"></param>
        /// <param name="args"></param>
        /// <param name="Namespace"></param>
        /// <returns></returns>
        private static object InvokeWebServiceExForNamespace(string Url, string classname, string methodname, object[] args, string Namespace)
        {
            //获取WSDL
            WebClient wc = new WebClient();
            // Performs the same WSDL import and in-memory compilation as InvokeWebServiceEx; only
            // the type lookup and the first argument differ.
            Stream stream = wc.OpenRead(Url + "?wsdl");
            ServiceDescription sd = ServiceDescription.Read(stream);
            ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
            sdi.ProtocolName = "Soap";
            sdi.Style = ServiceDescriptionImportStyle.Client;
            sdi.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties | CodeGenerationOptions.GenerateNewAsync;
            sdi.AddServiceDescription(sd, null, null);
            CodeNamespace cn = new CodeNamespace();

            //生成客户端代理类代码
            CodeCompileUnit ccu = new CodeCompileUnit();
            ccu.Namespaces.Add(cn);
            sdi.Import(cn, ccu);
            CodeDomProvider csc = CodeDomProvider.CreateProvider("CSharp");

            //设定编译参数
            CompilerParameters cplist = new CompilerParameters();
            cplist.GenerateExecutable = false;
            cplist.GenerateInMemory = true;
            cplist.ReferencedAssemblies.Add("System.dll");
            cplist.ReferencedAssemblies.Add("System.Xml.dll");
            cplist.ReferencedAssemblies.Add("System.Web.Services.dll");
            cplist.ReferencedAssemblies.Add("System.Data.dll");

            //编译代理类
            CompilerResults cr = csc.CompileAssemblyFromDom(cplist, ccu);
            if (cr.Errors.HasErrors == false)
            {
                //生成代理实例，并调用方法
                System.Reflection.Assembly assembly = cr.CompiledAssembly;
                // Here the generated type is looked up as Namespace.classname, or as classname alone
                // for an empty Namespace, the namespace the proxy class is compiled into.
                Type t = assembly.GetType(string.IsNullOrEmpty(Namespace) ? classname : Namespace + "." + classname);
                object obj = Activator.CreateInstance(t);
                System.Reflection.MethodInfo method = t.GetMethod(methodname);

                // OauthSignModel is looked up by its bare name, so the WSDL must define a type of
                // that name. The first argument is rebuilt as this generated type because the
                // compiled proxy works with types from the in-memory assembly.
                Type t0 = assembly.GetType("OauthSignModel");
                object objNew0 = Activator.CreateInstance(t0);

                // args must hold at least one element, and args[0] must expose every property read
                // below under the same name. Otherwise GetProperty returns null and the call
                // throws NullReferenceException.
                object obj_t = args[0];
                Type t_t = obj_t.GetType();

                // Each line copies one property by name from the caller's object to the generated
                // one; each value must be assignable to the target property's type.
                t0.GetProperty("ConsumerKey").SetValue(objNew0, t_t.GetProperty("ConsumerKey").GetValue(obj_t, null), null);
                t0.GetProperty("ConsumerSecret").SetValue(objNew0, t_t.GetProperty("ConsumerSecret").GetValue(obj_t, null), null);
                t0.GetProperty("Nonce").SetValue(objNew0, t_t.GetProperty("Nonce").GetValue(obj_t, null), null);
                t0.GetProperty("SignatureMethod").SetValue(objNew0, t_t.GetProperty("SignatureMethod").GetValue(obj_t, null), null);
                t0.GetProperty("Timestamp").SetValue(objNew0, t_t.GetProperty("Timestamp").GetValue(obj_t, null), null);
                t0.GetProperty("Version").SetValue(objNew0, t_t.GetProperty("Version").GetValue(obj_t, null), null);
                t0.GetProperty("Callback").SetValue(objNew0, t_t.GetProperty("Callback").GetValue(obj_t, null), null);
                t0.GetProperty("Scope").SetValue(objNew0, t_t.GetProperty("Scope").GetValue(obj_t, null), null);

                // HttpMethod is not taken from the caller's object; it is always set to 0.
                t0.GetProperty("HttpMethod").SetValue(objNew0, 0, null);

                t0.GetProperty("ApiUrl").SetValue(objNew0, t_t.GetProperty("ApiUrl").GetValue(obj_t, null), null);
                t0.GetProperty("Signature").SetValue(objNew0, t_t.GetProperty("Signature").GetValue(obj_t, null), null);
                t0.GetProperty("Token").SetValue(objNew0, t_t.GetProperty("Token").GetValue(obj_t, null), null);
                t0.GetProperty("Secret").SetValue(objNew0, t_t.GetProperty("Secret").GetValue(obj_t, null), null);
                t0.GetProperty("Verifier").SetValue(objNew0, t_t.GetProperty("Verifier").GetValue(obj_t, null), null);

                t_t.GetProperty("HttpMethod").GetValue(obj_t, null).ToString();

                // The caller's array also sees this replacement, since the same array object is
                // shared with the caller.
                args[0] = objNew0;

                return method.Invoke(obj, args)?.ToString();
            }
            return null;
        }



        /// <summary>
        /// 获取类名
        /// </summary>
        /// <param name="wsUrl"></param>
        /// <returns></returns>
        private static string GetWsClassName(string wsUrl)
        {
            // Takes the last '/' segment and keeps the text before its first dot; for example
            // a/b/Service.asmx gives Service, and a segment without a dot is returned whole.
            string[] parts = wsUrl.Split('/');
            string[] pps = parts[parts.Length - 1].Split('.');
            return pps[0];
        }
    }
}
