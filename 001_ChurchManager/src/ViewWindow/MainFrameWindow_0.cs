/*
 * Declares a nested sealed class in MainFrameWindow whose static fields hold one shared instance,
 * eight ThreadStart slots and an XElement-to-XElement function. Only Instance is set when the type
 * initializes, so every other field stays null until assigned.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using DevExpress.Xpf.Core;

namespace ChurchManager.ViewWindow
{
    public partial class MainFrameWindow : ThemedWindow
    {
        /// <summary>
        /// Static fields belong to the type, so Instance carries no state of its own.
        /// </summary>
        [Serializable]
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();
            public static ThreadStart ThreadStartCache1;
            public static ThreadStart ThreadStartCache2;
            public static ThreadStart ThreadStartCache3;
            public static ThreadStart ThreadStartCache4;
            public static ThreadStart ThreadStartCache5;
            public static ThreadStart ThreadStartCache6;
            public static ThreadStart ThreadStartCache7;
            public static ThreadStart ThreadStartCache8;
            public static Func<XElement, XElement> XElementSelector;
        }
    }
}
