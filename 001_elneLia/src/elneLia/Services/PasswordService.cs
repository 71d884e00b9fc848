using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Resources;
using Microsoft.Rest;

namespace elneLia.Services
{
	public class PasswordService
	{

		/// <summary>
		/// The status errors thrown below reach the caller as they are; any other failure reaches it
		/// as the generic register error.
		/// </summary>
		public async Task ChangePassword(string newPassword, string oldPassword, CancellationToken cancellationToken = default(CancellationToken))
		{
			try
			{
				AuthenticationChangePasswordRequest request = new AuthenticationChangePasswordRequest {NewPassword = newPassword, OldPassword = oldPassword};
				HttpOperationResponse response = await AuthenticationService.Instance.ApiClient.Authentication.ChangePasswordWithHttpMessagesAsync(request, null, cancellationToken);
				switch (response.Response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        break;
                    case HttpStatusCode.BadRequest:
                        throw new Exception(AppResources.api_error_register_NEW_PASSWORD_WRONG);
                    case HttpStatusCode.Unauthorized:
                        throw new Exception(AppResources.api_error_general_NO_TOKEN);
                    case HttpStatusCode.Forbidden:
                        // Forbidden is reported with the same message as BadRequest.
                        throw new Exception(AppResources.api_error_register_NEW_PASSWORD_WRONG);
		            default:
                        throw new Exception(AppResources.api_error_register_UNKNOWN_ERROR);
	            }
			}
			catch (Exception e) when (e.GetType() != typeof(Exception))
			{
				Console.WriteLine(e);
				throw new Exception(AppResources.api_error_register_UNKNOWN_ERROR);
			}
		}	
		
		/// <summary>
		/// Requests a password reset for the given email and username; the status errors thrown
		/// below pass on as they are, and every other failure, cancellation included, throws the
		/// generic reset error.
		/// </summary>
		public async Task ResetPassword(string email, string username, CancellationToken cancellationToken = default(CancellationToken))
		{
			try
			{
				AuthenticationResetPasswordRequest request = new AuthenticationResetPasswordRequest {Email = email, Username = username};
				HttpOperationResponse response = await AuthenticationService.Instance.ApiClient.Authentication.ResetPasswordWithHttpMessagesAsync(request, null, cancellationToken);
				switch (response.Response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        break;
                    case HttpStatusCode.NotFound:
                        throw new Exception(AppResources.api_error_resetPassword_USER_NOT_FOUND);
		            default:
                        throw new Exception(AppResources.api_error_resetPassword_UNKNOWN_ERROR);
	            }
			}
			catch (Exception e) when (e.GetType() != typeof(Exception))
			{
				Console.WriteLine(e);
				throw new Exception(AppResources.api_error_resetPassword_UNKNOWN_ERROR);
			}
		}
	}
}
