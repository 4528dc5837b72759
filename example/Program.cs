/*
 * Prints a few localized texts, first switching the resource culture when a culture name is passed
 * as the first argument.
 */
using System;
using System.Globalization;
using Testing_WFP_Charts.Properties;

if (args.Length > 0)
{
    Resources.Culture = new CultureInfo(args[0]);
}

Console.WriteLine(Resources.Application_Name);
Console.WriteLine(Resources.Account_Logon_Form_Title);
Console.WriteLine($"{Resources.Monday}, {Resources.Tuesday}, {Resources.Wednesday}");
Console.WriteLine(Resources.ResourceManager.GetString("Yes"));
