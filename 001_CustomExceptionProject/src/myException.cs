/*
 * Exception type holding a settable ErrorMessage; the text isn't passed to the base class, so
 * Message stays the default.
 */
using System;
namespace CustomExceptionProject
{
    class myException : Exception
    {
        private string strMessage;

        public myException(string Msg)
        {
            strMessage = Msg;
        }
        public string ErrorMessage
        {
            get { return this.strMessage; }
            set { strMessage = value; }
        }
    }
}
