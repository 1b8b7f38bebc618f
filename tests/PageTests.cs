/*
 * Integration tests run against a live site whose base address comes from SITE_URL. Submit fetches
 * TestPage.aspx and posts back its hidden double-underscore fields with company, total and the
 * optional checkbox. The tests then check how the response starts and which rows the
 * LinqDataSource.aspx grid shows.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

public class PageTests
{
    static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL")) };

    static string Submit(string company, string total, bool isChecked)
    {
        string page = Client.GetStringAsync("TestPage.aspx").Result;
        var form = new Dictionary<string, string> { ["txtCompany"] = company, ["txtTotal"] = total, ["btnSubmit"] = "Submit" };
        // The regex only matches name, id and value attributes in exactly that order, so fields
        // laid out differently are not copied.
        foreach (Match hidden in Regex.Matches(page, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
        // An unchecked box is left out of the post entirely, the same way browsers send
        // checkboxes.
        if (isChecked)
            form["chkIsChecked"] = "on";
        return Client.PostAsync("TestPage.aspx", new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
    }

    [Fact]
    public void SubmitWritesTheConvertedRow()
    {
        // The ampersand comes back HTML-encoded as &amp;.
        Assert.StartsWith("Acme &amp; Co 12.50 True<form", Submit("Acme & Co", "12.50", true));
        Assert.StartsWith("West 3 False<form", Submit("West", "3", false));
    }

    [Fact]
    public void ValueThatFailsConversionIsListed()
    {
        Assert.StartsWith("<li>Total: ", Submit("West", "abc", false));
    }

    [Fact]
    public async Task GridListsTheSeededCustomers()
    {
        string page = await Client.GetStringAsync("LinqDataSource.aspx");
        Assert.Contains("<td>1</td><td>West Wind</td>", page);
        Assert.Contains("<td>3</td><td>Northwind</td>", page);
    }
}
