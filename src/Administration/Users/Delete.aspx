<%@ Page Title="Delete User" Language="C#" AutoEventWireup="true" CodeBehind="Delete.aspx.cs" Inherits="Administration_Users_Delete" %>
