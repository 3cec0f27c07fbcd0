/*
 * Holds the options for account handling through the broker's OAuth flow. These cover which
 * account type comes first, how first and additional demo accounts are created, the defaults for
 * demo accounts created in the app, and the web pages for account creation, credential changes,
 * deletion, deposits and withdrawals. Every URL starts as an empty string rather than null.
 */
using System;
using Core.GuiSettings.Model.AccountCreation;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class BrokerOAuthSettingsSection : ISettingsSection
    {
        public bool AllowCreationOfAdditionalDemoAccountsInBrokerOAuth { get; set; }

        public string DemoAccountCreationPageUrl { get; set; } = string.Empty;

        public string LiveAccountCreationPageUrl { get; set; } = string.Empty;

        public string CredentialsChangingPageUrl { get; set; } = string.Empty;

        public string AccountDeletionPageUrl { get; set; } = string.Empty;

        /// <summary>
        /// Unless changed, the first account offered is a live one.
        /// </summary>
        public EnvironmentType FirstAccountType { get; set; } = EnvironmentType.Live;

        /// <summary>
        /// Both demo creation methods default to Url, so the page URLs above are what the defaults
        /// rely on.
        /// </summary>
        public AccountCreationMethod FirstDemoAccountCreationMethod { get; set; } = AccountCreationMethod.Url;

        public AccountCreationMethod AdditionalDemoAccountCreationMethod { get; set; } = AccountCreationMethod.Url;

        /// <summary>
        /// Nullable: null means no default group is set, unlike leverage and deposit, which have
        /// numeric defaults of 100 and 1000.
        /// </summary>
        public long? InAppDemoAccountDefaultGroupId { get; set; }

        public int InAppDemoAccountDefaultLeverage { get; set; } = 100;

        public long InAppDemoAccountDefaultDeposit { get; set; } = 1000;

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value.
        /// </summary>
        public AccountType InAppDemoAccountAllowedAccountTypes { get; set; }

        public string DemoAccountsDepositPageUrl { get; set; } = string.Empty;

        public string DemoAccountsWithdrawalPageUrl { get; set; } = string.Empty;

        public string LiveAccountsDepositPageUrl { get; set; } = string.Empty;

        public string LiveAccountsWithdrawalPageUrl { get; set; } = string.Empty;

        public bool AllowDemoAccountsDeposit { get; set; }

        public bool AllowDemoAccountsWithdrawal { get; set; }
    }
}
