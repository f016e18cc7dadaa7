/*
 * Prints HELLO, assigns each command-line argument to it, then forces a HELLO notification to a
 * console subscriber.
 */
using System;
using GlobalVariablesNamespace;

GlobalVariables.SubscribeToPropertyChanged((name, value) => Console.WriteLine($"{name} = {value}"));
Console.WriteLine(GlobalVariables.HELLO);
foreach (var arg in args)
{
    GlobalVariables.HELLO = arg;
}
GlobalVariables.ForceNotifyPropertyChanged("HELLO");
