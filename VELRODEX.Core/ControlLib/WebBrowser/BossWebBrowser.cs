/*
 * Tracks when a WebBrowser page has settled and gives access to its mshtml windows. Each
 * navigation starts a 200 ms timer. Its tick handler counts consecutive ticks in which the control
 * reports Complete and is not busy. After five such ticks it stops the timer, marks the load
 * completed, and calls GetPage when no frame named "Iframe" is found. BeforeNavigate and
 * BeforeNewWindow events are raised from a nested DWebBrowserEvents2 sink, and the handlers'
 * Cancel choice is copied back to the browser.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using System.Timers;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VELRODEX.Core.ControlLib.WebBrowser
{
	/// <summary>
	/// 导航的事件
	/// </summary>
	public class BossWebBrowser : System.Windows.Forms.WebBrowser
	{
		#region 定义字段和对象
		/// <summary>
		/// 导航完成使用的定时器
		/// </summary>
		private System.Windows.Forms.Timer _loadCompletedTimer;

		private bool _isLoadCompleted;

		/// <summary>
		/// Counts consecutive complete-and-idle ticks, capped at 5; any tick that is not complete
		/// and idle resets it to 0.
		/// </summary>
		private int _isLoadCompletedFlag = 0;

		#endregion

		
		private AxHost.ConnectionPointCookie cookie;
		private WebBrowserExtendedEvents events;

		public event EventHandler<WebBrowserExtendedNavigatingEventArgs> BeforeNavigate;
		public event EventHandler<WebBrowserExtendedNavigatingEventArgs> BeforeNewWindow;
		private mshtml.IHTMLWindow2 _frame;
		private string _homePage = "about:blank";

		public BossWebBrowser()
		{
			_loadCompletedTimer = new System.Windows.Forms.Timer();
			_loadCompletedTimer.Tick += new EventHandler(this.LoadCompletedTimer_Tick);
			// With five qualifying ticks required, the page must stay idle for about 5 × 200 =
			// 1000 ms before it counts as loaded.
			_loadCompletedTimer.Interval = 200;
		}

		public string HomePage
		{
			get { return _homePage; }
			set { _homePage = value; }
		}

		#region 事件实现

		/// <summary>
		/// 定时器加载完成时要处理的方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LoadCompletedTimer_Tick(Object sender, System.EventArgs e)
		{
			try
			{
				// Trace: complete, complete, busy, complete gives counts 1, 2, 0, 1, so one busy
				// tick restarts the settling wait.
				if (ReadyState == WebBrowserReadyState.Complete && !IsBusy)
				{
					if (_isLoadCompletedFlag < 5)
					{
						_isLoadCompletedFlag = _isLoadCompletedFlag + 1;
					}
				}
				else
				{
					_isLoadCompletedFlag = 0;
				}
			}
			catch (Exception)
			{
				// An exception while reading the state is treated as loaded, which sends control
				// into the stop branch below.
				_isLoadCompletedFlag = 5;
			}

			if (_isLoadCompletedFlag < 5)
			{
				_isLoadCompleted = false;
			}
			else
			{
				// Once stopped here, the timer only starts again in OnNavigating.
				_loadCompletedTimer.Stop();
				_isLoadCompleted = true;
				if (this.GetFrame() == null)
					this.GetPage();
			}
		}

		protected override void CreateSink()
		{
			base.CreateSink();
		}

		protected override void DetachSink()
		{
			// The cookie is disconnected before base.DetachSink and cleared so a repeat detach
			// skips it.
			if (cookie != null)
			{
				cookie.Disconnect();
				cookie = null;
			}
			base.DetachSink();
		}

		protected void OnBeforeNewWindow(String url, out Boolean cancel)
		{
			// The delegate is copied to a local so the null check and the call use the same
			// handler list; with no handlers, Cancel keeps the args default.
			var e = BeforeNewWindow;
			var args = new WebBrowserExtendedNavigatingEventArgs(url, null);

			if (e != null)
				e(this, args);

			cancel = args.Cancel;
		}

		protected void OnBeforeNavigate(String url, String frame, out Boolean cancel)
		{
			var e = BeforeNavigate;
			var args = new WebBrowserExtendedNavigatingEventArgs(url, frame);

			if (e != null)
				e(this, args);

			cancel = args.Cancel;
		}

		class WebBrowserExtendedEvents : StandardOleMarshalObject, DWebBrowserEvents2
		{
			public WebBrowserExtendedEvents(BossWebBrowser browser)
			{
				_Browser = browser;
			}

			public void BeforeNavigate2(Object pDisp, ref Object URL, ref Object flags, ref Object targetFrameName, ref Object postData, ref Object headers, ref Boolean cancel)
			{
				// URL and frame name are cast to string, and the handler's Cancel value is written
				// back through the ref flag to the browser.
				_Browser.OnBeforeNavigate((String)URL, (String)targetFrameName, out cancel);
			}

			public void NewWindow3(Object pDisp, ref Boolean cancel, ref Object flags, ref Object URLContext, ref Object URL)
			{
				_Browser.OnBeforeNewWindow((String)URL, out cancel);
			}

			BossWebBrowser _Browser;
		}

		/// <summary>
		/// COM 接口：DWebBrowserEvents2
		/// </summary>
		[ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D")]
		[TypeLibType(TypeLibTypeFlags.FHidden)]
		[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
		public interface DWebBrowserEvents2
		{
			/// <summary>
			/// The interface is IDispatch-based, so the browser routes calls by these DispIds
			/// rather than by method order.
			/// </summary>
			[DispId(250)]
			void BeforeNavigate2([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object URL, [In] ref object flags, [In] ref object targetFrameName, [In] ref object postData, [In] ref object headers, [In, Out] ref bool cancel);
			[DispId(273)]
			void NewWindow3([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In, Out] ref bool cancel, [In] ref object flags, [In] ref object URLContext, [In] ref object URL);
		}
		#endregion

		#region WEB操作方法

		public void NavToUrl(string url)
		{
			try
			{
				this.Url = new System.Uri(url, System.UriKind.RelativeOrAbsolute);
				if (this.Url == null)
				{
					this.Navigate(url);
				}


			}
			catch
			{
				try
				{
					url = "http://" + url;
					this.Url = new System.Uri(url, System.UriKind.RelativeOrAbsolute);
				}
				catch
				{
				}
			}
		}

		protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
		{
			// Every navigation makes sure the settling timer runs; the counter is not reset here,
			// but the first tick that is not complete and idle zeroes it.
			if (!_loadCompletedTimer.Enabled)
				_loadCompletedTimer.Start();

			base.OnNavigating(e);
		}

		#region  消息传递

		public void GetMsg(EventMsgs msgType, object obj)
		{
		}

		private void SendMsg(EventMsgs msgType, object obj)
		{
			// The cast requires the hosting form to be a BaseForm; any other form makes it throw.
			FormEx.BaseForm baseForm = (FormEx.BaseForm)this.FindForm();
			baseForm.GetMsg(msgType, obj);
		}

		#endregion

		public void SetDataAtFrame()
		{
			// Caches the window of the frame named "Iframe", or null when none is found.
			_frame = this.GetFrame();
		}

		#region HTML 操作
		/// <summary>
		/// 获得当前页的Window对象
		/// </summary>
		/// <returns></returns>
		public mshtml.IHTMLWindow2 GetPage()
		{
			try
			{
				// Any failure, such as a document that is not yet available, falls through to the
				// null return.
				mshtml.IHTMLDocument2 document = (mshtml.IHTMLDocument2)this.Document.DomDocument;
				return document.parentWindow;
			}
			catch
			{
			}

			return null;

		}


		/// <summary>
		/// 获得当前页的Iframe子页面的Window对象
		/// </summary>
		/// <returns></returns>
		public mshtml.IHTMLWindow2 GetFrame()
		{
			mshtml.IHTMLWindow2 _frame = null;
			try
			{
				mshtml.HTMLDocument doc = (mshtml.HTMLDocument)this.Document.DomDocument;
				// If several frames are named "Iframe", the last one wins; the local variable
				// shadows the field, so this method leaves the cached frame untouched.
				for (int i = 0; i < doc.frames.length; i++)
				{
					object Index = i;
					if (((mshtml.IHTMLWindow2)doc.frames.item(ref Index)).name.Equals("Iframe"))
						_frame = ((mshtml.IHTMLWindow2)doc.frames.item(ref Index));
				}
			}
			catch {
			}
			return _frame;
		}

		#endregion

		#endregion



	}
}
