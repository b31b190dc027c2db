/*
 * Sends JSON requests to the event host and returns the raw response content, or null on any
 * failure. PostData and GetData print each response body and status to the console. They return
 * the content only for success status codes, and return null on error codes and on exceptions. The
 * other methods only build relative paths or bodies and delegate to those two. Login collects
 * fields in the per-instance jsonValues dictionary. The static userModel is shared across
 * instances and feeds LoginCustomer.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ZaldeRio.Models
{
    class DataRepository
    {
        /// <summary>
        /// The base address comes from EVENTHOST_URL when it is set, otherwise the fixed fallback,
        /// so every relative path below resolves against it.
        /// </summary>
        private HttpClient httpClient = new HttpClient() { BaseAddress = new Uri(Environment.GetEnvironmentVariable("EVENTHOST_URL") ?? "https://eventhost.example") };

        private Dictionary<string, string> jsonValues = new Dictionary<string, string>();

        /// <summary>
        /// Builds a fresh UTF-8 JSON body from jsonValues on each read.
        /// </summary>
        public StringContent stringContent
        {
            get
            {
                return new StringContent(JsonConvert.SerializeObject(jsonValues), Encoding.UTF8, "application/json");
            }
        }

        public async Task<HttpContent> PostData(String path, StringContent content)
        {
            try
            {
                HttpResponseMessage httpresponse = await httpClient.PostAsync(path, content);
                // Reading the body here does not stop callers from reading it again, because
                // HttpClient buffers the response body by default.
                String data = await httpresponse.Content.ReadAsStringAsync();
                Console.WriteLine(data);
                Console.WriteLine((int)httpresponse.StatusCode);
                // Callers cannot tell a non-success status from an exception: both give null.
                if (httpresponse.IsSuccessStatusCode)
                    return httpresponse.Content;
                else
                    return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }
        public async Task<HttpContent> GetData(String path)
        {
            try
            {
                HttpResponseMessage httpresponse = await httpClient.GetAsync(path);
                String content = await httpresponse.Content.ReadAsStringAsync();
                Console.WriteLine(content);
                if (httpresponse.IsSuccessStatusCode)
                    return httpresponse.Content;
                else
                    return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }

        }

        public async Task<HttpContent> GetAllData(String str)
        {
            return await GetData("api/CustomerIIMSEs/" + str);
        }

        public async Task<HttpContent> ShowError(String str)
        {
            return await GetData("api/CustomerIIMSEs/ShowError/" + str);
        }
        public async Task<HttpContent> Login(String name ,String password)
        {
            // These keys go into the instance dictionary, and the body is serialized with
            // Encoding.Default rather than the UTF-8 used by stringContent.
            jsonValues.Add("Email", name);
            jsonValues.Add("Password", password);
            StringContent sc = new StringContent(JsonConvert.SerializeObject(jsonValues), Encoding.Default, "application/json");
          
            return await PostData("api/UserModels/login", sc);
        }

        public async Task<HttpContent> Login1(String name, String password)
        {
          

            // Escaping keeps a '/' or other reserved character in the name or password from
            // splitting the path into extra segments.
            return await GetData("api/UserModels/login1/"+Uri.EscapeDataString(name)+"/"+Uri.EscapeDataString(password));
        }
        /// <summary>
        /// Shared across all instances; when it is null, LoginCustomer sends 1 as the user ID.
        /// </summary>
        public static  UserModel userModel;

        public async Task<HttpContent> LoginCustomer(String id, String type)
        {
            // id and type go into the path unescaped. For example, id "42", type "1" and a null
            // userModel give "api/CustomerIIMSEs/login/42/1/1".
            return await GetData("api/CustomerIIMSEs/login/" + id + "/" + type+ "/" + (userModel==null? 1:userModel.ID));
        }

    }
}
