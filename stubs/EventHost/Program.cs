// Stand-in for the event host's web API that the check-in program calls: only the routes
// that src/Models/DataRepository.cs uses, over the customers and operators in data.json.
using System.Text.Json;
using ZaldeRio.Models;

var data = JsonSerializer.Deserialize<HostData>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
var logins = new List<IIMSELogin>();
var errors = new List<(DateTime Time, string Message)>();
var app = WebApplication.Create(args);

app.MapGet("api/CustomerIIMSEs/login/{id}/{type}/{userId}", (int id, int type, int userId) =>
{
    var customer = data.Customers.FirstOrDefault(c => c.ID == id);
    if (customer == null)
        return new CustomerIIMSE { ID = id, rState = 0, Company = "الزائر غير مسجل" };
    if (customer.rState < 1)
        return new CustomerIIMSE { ID = id, Name = customer.Name, rState = 0, Company = "تسجيل الزائر موقوف" };
    lock (logins)
    {
        var login = new IIMSELogin { ID = logins.Count + 1, CustomerIIMSEID = id, EventType = type, UserModelID = userId, DateTimeEvent = DateTime.Now };
        logins.Add(login);
        Console.WriteLine($"login {login.ID}: customer {id}, type {type}, user {userId}, {login.DateTimeEvent:u}");
    }
    return new CustomerIIMSE { ID = id, Name = customer.Name, Company = customer.Company, rState = 2 };
});

app.MapGet("api/CustomerIIMSEs/ShowError/{str}", (string str) =>
{
    lock (errors)
        errors.Add((DateTime.Now, str));
    Console.WriteLine($"error: {str}");
    return Results.Ok();
});

app.MapPost("api/UserModels/login", (LoginRequest request) =>
{
    var user = data.Users.FirstOrDefault(u => u.UserName == request.Email && u.Passowrd == request.Password);
    return user == null ? Results.Unauthorized() : Results.Ok(new UserModel { ID = user.ID, Name = user.Name, UserName = user.UserName });
});

app.Run();

record HostData(List<CustomerIIMSE> Customers, List<UserModel> Users);
record LoginRequest(string Email, string Password);
