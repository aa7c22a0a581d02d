/*
 * Checks Json.ToEscapedString against an expected escaped literal and a JsonSerializer round trip,
 * and checks that null and empty input pass through.
 */
using System;
using System.Text.Json;
using NetBox;
using Xunit;

public class JsonTests
{
	[Fact]
	public void EscapesForAJsonString()
	{
		var s = "\t\r\n\f\b\\\u0085\u2028\u2029\" café\u0001";
		var rv = Json.ToEscapedString(s);
		Assert.Equal(@"\t\r\n\f\b\\\u0085\u2028\u2029\"" café\u0001", rv);
		// Wrapping the result in quotes makes a JSON string literal that must decode back to the
		// input.
		Assert.Equal(s, JsonSerializer.Deserialize<String>("\"" + rv + "\""));
	}

	[Fact]
	public void KeepsNullAndEmpty()
	{
		Assert.Null(Json.ToEscapedString(null));
		Assert.Equal("", Json.ToEscapedString(""));
	}
}
