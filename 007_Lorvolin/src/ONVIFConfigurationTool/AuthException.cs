/*
 * Exception type for authentication failures, carrying a message and the underlying cause.
 */
using System;
using System.Security;

namespace ONVIFConfigurationTool
{
   /// <summary>
   /// 認証エラーの例外。
   /// </summary>
   public class AuthException : Exception
   {
      public AuthException( string message, Exception innerException )
         : base( message, innerException )
      {
      }
   }
}
