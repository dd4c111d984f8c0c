/*
 * Wraps another IProgressDialog and forwards every member to it, while Dispose, Hide and Show
 * swallow a NullReferenceException from the inner dialog so that it does not reach the caller.
 */
using System;
using Acr.UserDialogs;

namespace ValvaLor.Core.Helpers
{
    public class ProgressDialog : IProgressDialog
    {
        private readonly IProgressDialog _progressDialog;

        /// <summary>
        /// The inner dialog is stored as given; if it is null, Title, PercentComplete and IsShowing
        /// throw, since only the three methods catch the exception.
        /// </summary>
        public ProgressDialog(IProgressDialog progressDialog)
        {
            _progressDialog = progressDialog;
        }

        public string Title
        {
            get => _progressDialog.Title;
            set => _progressDialog.Title = value;
        }

        public int PercentComplete
        {
            get => _progressDialog.PercentComplete;
            set => _progressDialog.PercentComplete = value;
        }

        public bool IsShowing => _progressDialog.IsShowing;

        public void Dispose()
        {
            try
            {
                _progressDialog.Dispose();
            }
            catch ( NullReferenceException )
            {
            }
        }

        public void Hide()
        {
            try
            {
                _progressDialog.Hide();
            }
            catch ( NullReferenceException )
            {
            }
        }

        public void Show()
        {
            try
            {
                _progressDialog.Show();
            }
            catch ( NullReferenceException )
            {
            }
        }
    }
}
