/*
 * After the base initialization, sets the form's company code to the session company name, then "
 * - ", then the current year.
 */
using System;

namespace BelriVel.Framework.BasePresentations
{
	public class eFiscaliFormInizializer: FormInizializer
	{
		#region Public Methods
		public override void Initialize(BaseForm form)
		{
			base.Initialize(form);

			form.SetCompanyCode(form.InfoSystemInstance.CompanyName + " - " +
				BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear);
		}
		#endregion
	}
}
