/*
 * Shows error log rows in a grid inside a dialog. The caller fills ErrLog and calls
 * SetErrorListPreOpenErrorLog before showing the form. That method runs awaitAction, binds a
 * snapshot of ErrLog to the grid and stores lastAction, which the FormClosed handler runs once
 * when the window closes. If any step throws, lastAction runs at once and false is returned, so
 * the form should not be opened then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ErrorLogWindow
{
	/// <summary>
	/// エラーログ（日時、コード、メッセージ）の一覧を表示するウィンドウ
	/// </summary>
	public class ErrorLogForm : Form
	{
		/// <summary>
		/// エラーログ
		/// </summary>
		public List<ListErrLog> ErrLog { get; } = new List<ListErrLog>();

		/// <summary>
		/// 一覧（列は使う側が組み立てる。列がなければ DATE, CODE, MSG を自動で作る）
		/// </summary>
		public DataGridView DataGridView_ErrLog { get; } = new DataGridView
		{
			Dock = DockStyle.Fill,
			ReadOnly = true,
			AllowUserToAddRows = false,
			AllowUserToDeleteRows = false,
			RowHeadersVisible = false,
		};

		/// <summary>
		/// 閉じた時に呼ぶ処理
		/// </summary>
		private Action lastAction;

		public ErrorLogForm()
		{
			Text = "Error Log";
			ClientSize = new Size(600, 300);
			StartPosition = FormStartPosition.CenterParent;
			ShowIcon = false;
			ShowInTaskbar = false;
			Controls.Add(DataGridView_ErrLog);
			FormClosed += (s, e) =>
			{
				// Copying lastAction and clearing it before the call means a second close, or a
				// reopen without a new Set call, does not run the same action again.
				var action = lastAction;
				lastAction = null;
				action?.Invoke();
			};
		}

		/// <summary>
		/// 開く前に呼ぶ。awaitActionでログを書く側を止めてからログを一覧に入れ、閉じた時にlastActionを呼ぶ
		/// </summary>
		/// <param name="awaitAction">ログを書く側を止める処理</param>
		/// <param name="lastAction">閉じた時に呼ぶ処理（ログを書く側の再開）</param>
		/// <returns>一覧に入れられなかった時はfalse（lastActionを呼んでおく）</returns>
		public bool SetErrorListPreOpenErrorLog(Action awaitAction, Action lastAction)
		{
			try
			{
				awaitAction?.Invoke();
				// Columns are generated from the ListErrLog properties only when the caller has
				// added none, so columns built by the caller are kept.
				DataGridView_ErrLog.AutoGenerateColumns = DataGridView_ErrLog.Columns.Count == 0;
				// ToList binds a copy, so rows added to ErrLog later appear only after this method
				// is called again.
				DataGridView_ErrLog.DataSource = ErrLog.ToList();
				this.lastAction = lastAction;
				return true;
			}
			catch
			{
				lastAction?.Invoke();
				return false;
			}
		}
	}
}
