/*
 * Creates one object of each type from the two referenced namespaces, sets a few properties, and
 * prints them to the console. Only ClassCus fills its own values.
 */
using System;
using EmailDetailsUntility;
using UnEncrypt;

// The constructor sets both dates itself, from a server date or the local clock.
var customer = new ClassCus();
Console.WriteLine($"Registered: {customer.DateRegister}, expires: {customer.DateExpired}");

var account = new AccountAMZ { AMZName = "shop", region = "us-east-1" };
Console.WriteLine($"Account: {account.AMZName} in {account.region}");

var license = new License_mahoa { str = "licence text" };
Console.WriteLine($"Licence: {license.str}");

var email = new EmailDetailsHolder.TopEmailDetails { id = "1", Sender = "a@example.com", Receive = "b@example.com", TitleEmail = "Hello" };
Console.WriteLine($"Email {email.id}: {email.Sender} -> {email.Receive}, \"{email.TitleEmail}\"");

var title = new EmailDetailsHolder.TitleDetails { _id = "t1" };
Console.WriteLine($"Title: {title._id}");
