/*
 * A view that holds a URI and pushes two values back to its bound source through OneWayToSource
 * properties: a JavaScript evaluator delegate and a loading flag. It also keeps a registry that
 * maps JavaScript function names to callbacks taking a JObject. RegisterAction adds entries and
 * Cleanup empties the list. InvokeAction parses a JSON payload and runs the first callback
 * registered under the given name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class HybridWebView : View
    {
        #region Statics

        public static readonly BindableProperty UriProperty =
            BindableProperty.Create(
                "Uri",
                typeof(string),
                typeof(HybridWebView),
                null,
                BindingMode.OneWay);

        /// <summary>
        /// OneWayToSource means a value set on the control flows to the bound property, but the
        /// binding source never pushes one into the control.
        /// </summary>
        public static BindableProperty EvaluateJavascriptProperty =
            BindableProperty.Create(
                "EvaluateJavascript",
                typeof(Func<string, Task<string>>),
                typeof(HybridWebView),
                null,
                BindingMode.OneWayToSource);

        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create(
                "IsLoading",
                typeof(bool),
                typeof(HybridWebView),
                false,
                BindingMode.OneWayToSource);
        #endregion

        #region Properties
        public string Uri
        {
            get => (string)GetValue(UriProperty);
            set => SetValue(UriProperty, value);
        }

        public Func<string, Task<string>> EvaluateJavascript
        {
            get => (Func<string, Task<string>>)GetValue(EvaluateJavascriptProperty);
            set => SetValue(EvaluateJavascriptProperty, value);
        }

        public System.Action OnRefresh;

        public System.Action FinishedLoading;

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        /// <summary>
        /// Duplicate names are allowed, and InvokeAction only ever runs the earliest matching
        /// entry.
        /// </summary>
        public readonly List<(string, Action<JObject>)> Actions = new List<(string, Action<JObject>)>();
        #endregion

        #region Methods
        public void RegisterAction(string jsFunctionName, Action<JObject> callback) => Actions.Add((jsFunctionName, callback));

        public void Cleanup() => Actions.Clear();

        public void InvokeAction(string jsFunctionName, string data)
        {
            JObject jsonData = null;
            if (Actions == null) return;

            // Null data skips parsing, and malformed JSON is swallowed, so in both cases the
            // callback receives null.
            if (data != null)
            {
                try
                {
                    jsonData = JObject.Parse(data);
                }
                catch (JsonReaderException)
                {
                    
                }

            }

            (string, Action<JObject>) action = Actions.Where(a => a.Item1 == jsFunctionName).FirstOrDefault();
            // Names are compared with the case-sensitive string ==. When nothing matches,
            // FirstOrDefault returns a default tuple whose callback is null, so nothing is
            // invoked.
            string functionName = action.Item1;
            Action<JObject> actionTodo = action.Item2;

            actionTodo?.Invoke(jsonData);
        }
        #endregion
    }
}
