// Platform stand-in: android.webkit.WebView running script — the shown page's inline scripts and what the app evaluates run
// in Node.js (the page's scripts when the app first evaluates script in it), and the page's calls to an added JavaScript
// interface reach its [JavascriptInterface] methods on the script's own thread, as on Android.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.Webkit
{
    public partial class WebView
    {
        const string Driver = @"const vm=require('vm'),fs=require('fs');let ctx=vm.createContext({}),buf='';
function line(){for(;;){const i=buf.indexOf('\n');if(i>=0){const l=buf.slice(0,i);buf=buf.slice(i+1);return l;}
const b=Buffer.alloc(65536);const n=fs.readSync(0,b,0,b.length,null);if(!n)process.exit(0);buf+=b.toString('utf8',0,n);}}
function send(o){fs.writeSync(1,JSON.stringify(o)+'\n');}
function run(s){try{return vm.runInContext(s,ctx);}catch(e){}}
for(;;){const m=JSON.parse(line());if(m.page){ctx=vm.createContext({console:{log(){}}});
for(const n in m.interfaces){const o={};for(const k of m.interfaces[n])o[k]=(...a)=>{send({call:[n,k,a]});return JSON.parse(line()).value;};ctx[n]=o;}
m.page.forEach(run);}else{const r=run(m.run);send({result:r===undefined?null:r});}}";

        readonly object scriptGate = new object();
        Process node;
        string nodePage;

        internal void Evaluate(string code, IValueCallback resultCallback)
        {
            if (!Settings.JavaScriptEnabled)
            {
                return;
            }
            var page = Data;
            var interfaces = JavascriptInterfaces.ToDictionary(i => i.Key, i => i.Value);
            Task.Run(() =>
            {
                JsonNode result;
                lock (scriptGate)
                {
                    try
                    {
                        if (node == null)
                        {
                            // Script runs in a separate Node.js process started from a node
                            // executable on the PATH, in a vm context with no DOM, window or
                            // document, unlike Android's page engine.
                            var start = new ProcessStartInfo("node") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
                            start.ArgumentList.Add("-e");
                            start.ArgumentList.Add(Driver);
                            node = Process.Start(start);
                        }
                        if (!ReferenceEquals(page, nodePage))
                        {
                            nodePage = page;
                            var names = new JsonObject();
                            foreach (var i in interfaces)
                            {
                                names[i.Key] = new JsonArray(Exported(i.Value).Select(m => (JsonNode)m.name).ToArray());
                            }
                            // Only script tags written exactly as <script> run, so tags with
                            // attributes such as src or type are skipped; Android runs those, and
                            // runs page scripts as the page loads rather than at the first
                            // evaluation.
                            var scripts = Regex.Matches(page ?? "", "<script>(.*?)</script>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                            Send(new JsonObject { ["page"] = new JsonArray(scripts.Select(m => (JsonNode)m.Groups[1].Value).ToArray()), ["interfaces"] = names });
                        }
                        Send(new JsonObject { ["run"] = code });
                        JsonNode reply;
                        while ((reply = JsonNode.Parse(node.StandardOutput.ReadLine()))["call"] is JsonArray call)
                        {
                            var target = interfaces[(string)call[0]];
                            var method = Exported(target).First(m => m.name == (string)call[1]).method;
                            var arguments = method.GetParameters().Select((p, i) => call[2][i]?.Deserialize(p.ParameterType)).ToArray();
                            Send(new JsonObject { ["value"] = JsonSerializer.SerializeToNode(method.Invoke(target, arguments)) });
                        }
                        result = reply["result"];
                    }
                    catch (Exception)
                    {
                        node?.Kill();
                        node = null;
                        nodePage = null;
                        return;
                    }
                }
                if (resultCallback != null)
                {
                    Device.Post(() => resultCallback.OnReceiveValue(new Java.Lang.String(result?.ToJsonString() ?? "null")));
                }
            });
        }

        static IEnumerable<(string name, MethodInfo method)> Exported(Java.Lang.Object target) =>
            target.GetType().GetMethods().Where(m => m.GetCustomAttribute<JavascriptInterfaceAttribute>() != null)
                .Select(m => (m.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name ?? m.Name, m));

        void Send(JsonObject message)
        {
            node.StandardInput.WriteLine(message.ToJsonString());
            node.StandardInput.Flush();
        }
    }
}
